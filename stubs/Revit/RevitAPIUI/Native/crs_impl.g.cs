// Stands in for the native C++ layer of Revit's RevitAPIUI.dll, compiled into the RevitAPIUI assembly: the crs_impl types and the members used. Declarations only: empty bodies, default returns.
#pragma warning disable
namespace crs_impl
{
    public partial struct asi
    {
    }
    public partial struct NativeCollectionHandle
    {
    }
}
