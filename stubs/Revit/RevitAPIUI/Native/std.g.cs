// Stands in for the native C++ layer of Revit's RevitAPIUI.dll, compiled into the RevitAPIUI assembly: the std types and the members used. Declarations only: empty bodies, default returns.
#pragma warning disable
namespace std
{
    public partial struct _Container_base0
    {
    }
    public partial struct _Container_base12
    {
    }
    public partial class _Exact_args_t
    {
    }
    public partial struct _Fake_allocator
    {
    }
    public partial struct _Fake_proxy_ptr_impl
    {
    }
    public partial struct _Iterator_base12
    {
    }
    public partial struct _One_then_variadic_args_t
    {
    }
    public partial struct _Zero_then_variadic_args_t
    {
    }
    public partial struct AalHandle
    {
    }
    public partial struct aam
    {
        public partial class _Copy_tag
        {
        }
    }
    public partial struct aaw
    {
    }
    public partial struct aax
    {
    }
    public partial struct abk
    {
    }
    public partial struct abq
    {
    }
    public partial struct aca
    {
    }
    public partial struct acb
    {
    }
    public partial struct acd
    {
    }
    public partial struct ace
    {
    }
    public partial struct ack
    {
    }
    public partial struct acs
    {
    }
    public partial struct act
    {
    }
    public partial struct acu
    {
    }
    public partial struct acv
    {
    }
    public partial struct acz
    {
    }
    public partial struct ada
    {
    }
    public partial struct agm
    {
    }
    public partial struct ago
    {
    }
    public partial struct aig
    {
    }
    public partial struct aix
    {
    }
    public partial struct AlfState
    {
    }
    public partial struct ani
    {
    }
    public partial struct anm
    {
    }
    public partial struct ard
    {
    }
    public partial struct are
    {
    }
    public partial struct ati
    {
    }
    public partial struct atj
    {
    }
    public partial struct atl
    {
    }
    public partial struct atq
    {
    }
    public partial struct atr
    {
    }
    public partial struct avt
    {
    }
    public partial struct bil
    {
    }
    public partial struct bmi
    {
    }
    public partial struct bml
    {
        public partial struct _Bxty
        {
        }
    }
    public partial struct bmq
    {
    }
    public partial struct byp
    {
    }
    public partial struct byq
    {
    }
    public partial struct bzq
    {
    }
    public partial struct bzt
    {
    }
    public partial struct bzv
    {
    }
    public partial struct bzw
    {
    }
    public partial struct bzx
    {
    }
    public partial struct bzy
    {
    }
    public partial struct cad
    {
    }
    public partial class eb
    {
    }
    public partial struct exception_ptr
    {
    }
    public partial struct gt
    {
    }
    public partial struct gu
    {
    }
    public partial struct gv
    {
    }
    public partial struct gw
    {
    }
    public partial struct lc
    {
    }
    public partial struct ld
    {
    }
    public partial struct lg
    {
        public partial struct _Bxty
        {
        }
    }
    public partial struct lh
    {
        public partial struct _Bxty
        {
        }
    }
    public partial struct ln
    {
    }
    public partial struct lo
    {
    }
    public partial struct NativeRef
    {
    }
    public partial struct piecewise_construct_t
    {
    }
    public partial struct ry
    {
        public partial struct _Bxty
        {
        }
    }
    public partial struct sk
    {
    }
    public partial struct sl
    {
    }
    public partial struct StreamBuffer
    {
    }
    public partial struct StreamState
    {
    }
    public partial struct YnState
    {
    }
}
