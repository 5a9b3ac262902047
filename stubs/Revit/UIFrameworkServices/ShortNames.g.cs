// Stands in for the native C++ layer of Revit's UIFrameworkServices.dll, compiled into UIFrameworkServices' assembly: the ShortNames types and the members used. Declarations only: empty bodies, default returns.
#pragma warning disable
namespace c
{
    internal partial class __clr_placement_new_t
    {
    }
}

namespace d
{
    internal partial class __clr_placement_new_t
    {
    }
}

namespace f
{
    internal partial class __clr_placement_new_t
    {
    }
}

namespace g
{
    internal partial class __clr_placement_new_t
    {
    }
}

namespace h
{
    internal partial class __clr_placement_new_t
    {
    }
}

namespace i
{
    internal partial class __clr_placement_new_t
    {
    }
}
