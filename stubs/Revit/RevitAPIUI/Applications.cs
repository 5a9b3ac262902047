// Stands in for Revit's RevitAPIUI.dll: Result, UIControlledApplication, UIApplication and ExternalCommandData as the add-in calls them.
using Autodesk.Revit.ApplicationServices;

namespace Autodesk.Revit.UI
{
    public enum Result
    {
        Failed = -1, // values the host reads
        Succeeded = 0
    }

    public class UIControlledApplication
    {
        public ControlledApplication ControlledApplication { get; set; }

        public void RegisterDockablePane(DockablePaneId id, string title, IDockablePaneProvider provider)
        {
        }

        public void CreateRibbonTab(string tabName)
        {
        }

        public RibbonPanel CreateRibbonPanel(string tabName, string panelName)
        {
            return new RibbonPanel();
        }
    }

    public class UIApplication
    {
        public DockablePane GetDockablePane(DockablePaneId id)
        {
            return new DockablePane();
        }
    }

    public class ExternalCommandData
    {
        public UIApplication Application { get; set; }
    }
}
