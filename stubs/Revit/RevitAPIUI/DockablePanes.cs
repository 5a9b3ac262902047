// Stands in for Revit's RevitAPIUI.dll: DockablePaneId, DockablePaneProviderData and the DockablePane and
// DockablePaneState members that the add-in and RevitAPIUI call (RevitAPIUI holds the rest of these classes). Declarations only.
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

        internal DockablePaneId(object proxy)
        {
        }

        internal object getProxy()
        {
            return null;
        }
    }

    public class DockablePaneProviderData
    {
        public FrameworkElement FrameworkElement { get; set; }
        public bool VisibleByDefault { get; set; }
        public DockablePaneState InitialState { get; set; }
    }

    public partial class DockablePane
    {
        public void Show()
        {
        }

        public void Hide()
        {
        }

        public bool IsShown()
        {
            return false;
        }
    }

    public partial class DockablePaneState
    {
        public DockPosition DockPosition { get; set; }

        public void SetFloatingRectangle(Rectangle rect)
        {
        }
    }
}
