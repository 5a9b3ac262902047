// Stand-in for the host ribbon's Autodesk.Windows ribbon classes (AdWindows): control, tab, panel, items, button, tooltip.
using System;
using System.Collections.ObjectModel;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;

namespace Autodesk.Windows
{
    public class RibbonControl
    {
        public RibbonTabCollection Tabs { get; } = new RibbonTabCollection();

        /// <summary>
        /// In this stub, FindTab always returns null, even for a tab added to Tabs. The AdWindows
        /// RibbonControl.FindTab returns the tab with the given Id.
        /// </summary>
        public RibbonTab FindTab(string id)
        {
            return null;
        }
    }

    public class RibbonTabCollection : Collection<RibbonTab>
    {
    }

    public class RibbonTab
    {
        public string Id { get; set; }
        public string Name { get; set; }
        public string Title { get; set; }
        public string Description { get; set; }
        public string UID { get; set; }
        public bool IsVisible { get; set; }
        public bool IsContextualTab { get; set; }
        public Collection<RibbonPanel> Panels { get; } = new Collection<RibbonPanel>();
    }

    public class RibbonPanel
    {
        public RibbonPanelSource Source { get; set; }
        public Orientation FloatingOrientation { get; set; }
        public bool CanToggleOrientation { get; set; }
        public bool IsVisible { get; set; }
        public bool IsEnabled { get; set; }
    }

    public class RibbonPanelSource
    {
        public string Id { get; set; }
        public string Name { get; set; }
        public string Title { get; set; }
        public RibbonItemCollection Items { get; } = new RibbonItemCollection();
    }

    public class RibbonItemCollection : Collection<RibbonItem>
    {
    }

    public enum RibbonItemSize
    {
        Large,
        Standard
    }

    public class RibbonItem
    {
        public string Id { get; set; }
        public string Name { get; set; }
        public string Text { get; set; }
        public string AutomationName { get; set; }
        public object ToolTip { get; set; }
        public bool ShowText { get; set; }
        public bool ShowImage { get; set; }
        public RibbonItemSize Size { get; set; }
        public ImageSource Image { get; set; }
        public ImageSource LargeImage { get; set; }
        public Uri HelpSource { get; set; }
        public bool IsEnabled { get; set; }
        public bool IsVisible { get; set; }
        public double Width { get; set; }
    }

    public class RibbonButton : RibbonItem
    {
        public object CommandParameter { get; set; }
        public ICommand CommandHandler { get; set; }
        public Orientation Orientation { get; set; }
    }

    public class RibbonToolTip
    {
        public string Command { get; set; }
    }
}
