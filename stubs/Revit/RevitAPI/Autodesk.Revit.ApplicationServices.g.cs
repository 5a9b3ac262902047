// Stands in for Revit's managed API and host libraries (RevitAPI, UIFramework, DBManagedServices and the rest) as Revit's own UI code in RevitAPIUI and UIFrameworkServices calls them: the Autodesk.Revit.ApplicationServices types and the members used. Declarations only: empty bodies, default returns.
#pragma warning disable
namespace Autodesk.Revit.ApplicationServices
{
    public partial class Application
    {
        public global::Autodesk.Revit.DB.AddInId ActiveAddInId;
        public object getProxyAsApplicationProxy() => default;
    }
}
