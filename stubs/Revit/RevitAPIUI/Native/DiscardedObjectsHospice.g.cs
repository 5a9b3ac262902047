// Stands in for the native C++ layer of Revit's RevitAPIUI.dll, compiled into the RevitAPIUI assembly: the DiscardedObjectsHospice types and the members used. Declarations only: empty bodies, default returns.
#pragma warning disable
namespace DiscardedObjectsHospice
{
    public partial struct CriticalBlock
    {
    }
}
