// Stands in for Revit's managed API and host libraries (RevitAPI, UIFramework, DBManagedServices and the rest): the Autodesk.Revit.ApplicationServices types and members it uses. Declarations only: empty bodies, default returns.
#pragma warning disable
namespace Autodesk.Revit.ApplicationServices
{
    public partial class Application
    {
        public object getProxyAsApplicationProxy() => default;
    }
}
