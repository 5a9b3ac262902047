// Stands in for the native C++ layer of Revit's RevitAPIUI.dll, compiled into the RevitAPIUI assembly: the TaskDialogSupport types and the members used. Declarations only: empty bodies, default returns.
#pragma warning disable
namespace TaskDialogSupport
{
    public partial class __clr_placement_new_t
    {
    }
}
