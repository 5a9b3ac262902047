// Stands in for the native C++ layer of Revit's RevitAPIUI.dll, compiled into the RevitAPIUI assembly: the std70 types and the members used. Declarations only: empty bodies, default returns.
#pragma warning disable
namespace std70
{
    public partial struct avs
    {
    }
    public partial struct IteratorA
    {
    }
    public partial struct IteratorB
    {
    }
}
