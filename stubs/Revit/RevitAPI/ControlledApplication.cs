// Stands in for Revit's RevitAPI.dll (Autodesk.Revit.ApplicationServices.ControlledApplication): the host's product name and version.
namespace Autodesk.Revit.ApplicationServices
{
    public class ControlledApplication
    {
        public string VersionName { get; set; }
        public string VersionNumber { get; set; }
    }
}
