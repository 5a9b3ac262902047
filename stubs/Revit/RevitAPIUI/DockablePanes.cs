// Stands in for Revit's RevitAPIUI.dll: DockablePaneId, DockablePane, DockablePaneProviderData and DockablePaneState as the add-in calls them.
using System;
using System.Windows;
using Autodesk.Revit.DB;

namespace Autodesk.Revit.UI
{
    public class DockablePaneId
    {
        public DockablePaneId(Guid value)
        {
        }
    }

    public class DockablePane
    {
        private bool shown;

        public void Show()
        {
            shown = true;
        }

        public void Hide()
        {
            shown = false;
        }

        public bool IsShown()
        {
            return shown;
        }
    }

    public class DockablePaneProviderData
    {
        public FrameworkElement FrameworkElement { get; set; }
        public bool VisibleByDefault { get; set; }
        public DockablePaneState InitialState { get; set; } = new DockablePaneState();
    }

    public class DockablePaneState
    {
        public DockPosition DockPosition { get; set; }

        public void SetFloatingRectangle(Rectangle rect)
        {
        }
    }
}
