// Stands in for the native C++ layer of Revit's UIFrameworkServices.dll, compiled into UIFrameworkServices' assembly: the ATL types and the members used. Declarations only: empty bodies, default returns.
#pragma warning disable
namespace ATL
{
    internal partial struct bh
    {
    }
}
