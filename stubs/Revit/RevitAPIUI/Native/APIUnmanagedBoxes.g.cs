// Stands in for the native C++ layer of Revit's RevitAPIUI.dll, compiled into the RevitAPIUI assembly: the APIUnmanagedBoxes types and the members used. Declarations only: empty bodies, default returns.
#pragma warning disable
namespace APIUnmanagedBoxes
{
    public partial struct byj
    {
    }
}
