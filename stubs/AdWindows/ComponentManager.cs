// Stand-in for the host ribbon's Autodesk.Windows.ComponentManager (AdWindows): the ribbon and its tooltip and execute events.
using System;

namespace Autodesk.Windows
{
    public static class ComponentManager
    {
        public static RibbonControl Ribbon { get; set; }

        public static event EventHandler ToolTipOpened;

        public static event EventHandler PreviewExecute;
    }

    public class RibbonItemToolTipEventArgs : EventArgs
    {
        public RibbonItem Item { get; set; }
    }
}
