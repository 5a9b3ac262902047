// Stands in for Revit's managed API and host libraries (RevitAPI, UIFramework, DBManagedServices and the rest): the members that its partial classes use and that stand in another piece, not here. Declarations only, default returns.
#pragma warning disable
namespace Autodesk.Revit.DB
{
    public partial class Rectangle
    {
        public global::Autodesk.Revit.Proxy.DB.RectangleProxy getProxy() => default;
    }
}
