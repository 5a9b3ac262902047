// Stands in for Revit's managed API and host libraries (RevitAPI, UIFramework, DBManagedServices and the rest) as Revit's own UI code in RevitAPIUI and UIFrameworkServices calls them: the RibbonTooltips types and the members used. Declarations only: empty bodies, default returns.
#pragma warning disable
namespace RibbonTooltips
{
    public partial class __clr_placement_new_t
    {
    }
}
