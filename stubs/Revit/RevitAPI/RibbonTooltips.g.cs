// Stands in for Revit's managed API and host libraries (RevitAPI, UIFramework, DBManagedServices and the rest): the RibbonTooltips types and members it uses. Declarations only: empty bodies, default returns.
#pragma warning disable
namespace RibbonTooltips
{
    public partial class __clr_placement_new_t
    {
    }
}
