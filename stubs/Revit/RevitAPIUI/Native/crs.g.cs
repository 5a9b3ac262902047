// Stands in for the native C++ layer of Revit's RevitAPIUI.dll, compiled into the RevitAPIUI assembly: the crs types and the members used. Declarations only: empty bodies, default returns.
#pragma warning disable
namespace crs
{
    public partial struct aai
    {
    }
    public partial struct aav
    {
    }
    public partial struct aba
    {
    }
    public partial struct abp
    {
    }
    public partial struct acc
    {
    }
    public partial struct akh
    {
    }
    public partial struct AmlHandle
    {
    }
    public partial struct ask
    {
    }
    public partial struct asl
    {
    }
    public partial struct asm
    {
    }
    public partial struct asx
    {
    }
    public partial struct ath
    {
    }
    public partial struct atk
    {
    }
    public partial struct atz
    {
    }
    public partial struct aub
    {
    }
    public partial struct bxn
    {
    }
    public partial struct bzn
    {
    }
    public partial struct bzo
    {
    }
    public partial struct bzp
    {
    }
    public partial struct bzr
    {
    }
    public partial struct bzu
    {
    }
    public partial struct bzz
    {
    }
    public partial struct cac
    {
    }
    public partial struct WiHandle
    {
    }
    public partial struct yp
    {
    }
    public partial struct YsHandle
    {
    }
    public partial struct ZqSlot
    {
    }
}
