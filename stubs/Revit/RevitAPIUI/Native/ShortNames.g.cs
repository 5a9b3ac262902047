// Stands in for the native C++ layer of Revit's RevitAPIUI.dll, compiled into the RevitAPIUI assembly: the ShortNames types and the members used. Declarations only: empty bodies, default returns.
#pragma warning disable
namespace aa
{
    public partial struct PostCommandHandler
    {
    }
}

namespace ab
{
    public partial class __clr_placement_new_t
    {
    }
}

namespace ai
{
    public partial class __clr_placement_new_t
    {
    }
}

namespace ay
{
    public partial class __clr_placement_new_t
    {
    }
}

namespace bd
{
    public partial class __clr_placement_new_t
    {
    }
}

namespace d
{
    public partial class __clr_placement_new_t
    {
    }
}

namespace g
{
    public partial class __clr_placement_new_t
    {
    }
}

namespace i
{
    public partial struct ICloudExternalServerBridgeCreatorConstructor
    {
    }
    public partial struct ICloudModelUIServerBridgeCreatorConstructor
    {
    }
    public partial struct IEntitlementExternalServerBridgeCreatorConstructor
    {
    }
}

namespace m
{
    public partial class __clr_placement_new_t
    {
    }
}

namespace o
{
    public partial class __clr_placement_new_t
    {
    }
}
