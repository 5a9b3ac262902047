// Stands in for the native C++ layer of Revit's RevitAPIUI.dll, compiled into the RevitAPIUI assembly: the StdLib70 types and the members used. Declarations only: empty bodies, default returns.
#pragma warning disable
namespace StdLib70
{
    public partial struct CommandIterator
    {
    }
    public partial struct ViewIterator
    {
    }
}
