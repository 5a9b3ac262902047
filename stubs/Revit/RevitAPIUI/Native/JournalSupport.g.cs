// Stands in for the native C++ layer of Revit's RevitAPIUI.dll, compiled into the RevitAPIUI assembly: the JournalSupport types and the members used. Declarations only: empty bodies, default returns.
#pragma warning disable
namespace JournalSupport
{
    public partial class __clr_placement_new_t
    {
    }
}
