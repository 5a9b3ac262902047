// Stands in for Revit's RevitAPIUI.dll: Result and UIControlledApplication as the add-in and RevitAPIUI call them (RevitAPIUI holds the rest).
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
        internal UIControlledApplication(object proxy)
        {
        }

        public ControlledApplication ControlledApplication { get; set; }

        public void RegisterDockablePane(DockablePaneId id, string title, IDockablePaneProvider provider)
        {
        }

        public void CreateRibbonTab(string tabName)
        {
        }

        public RibbonPanel CreateRibbonPanel(string tabName, string panelName)
        {
            return null;
        }
    }
}
