// Stands in for the native C++ layer of Revit's UIFrameworkServices.dll, compiled into UIFrameworkServices' assembly: the ADialogBar types and the members used. Declarations only: empty bodies, default returns.
#pragma warning disable
namespace ADialogBar
{
    internal partial struct RibbonCommandSimulationScope
    {
    }
}
