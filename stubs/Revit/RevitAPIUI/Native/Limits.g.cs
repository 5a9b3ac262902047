// Stands in for the native C++ layer of Revit's RevitAPIUI.dll, compiled into the RevitAPIUI assembly: the Limits types and the members used. Declarations only: empty bodies, default returns.
#pragma warning disable
namespace Limits
{
    public partial struct Extrema
    {
    }
}
