// Stands in for the native C++ layer of Revit's UIFrameworkServices.dll, compiled into 014's assembly: the g types and members it uses. Declarations only: empty bodies, default returns.
#pragma warning disable
namespace g
{
    internal partial class __clr_placement_new_t
    {
    }
}
