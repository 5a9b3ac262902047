// Stand-in for the host ribbon's Autodesk.Windows ribbon classes (AdWindows): control, tab, panel, items, button, tooltip.
using System;
using System.Collections.ObjectModel;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;

namespace Autodesk.Windows
{
    public partial class RibbonControl
    {
        public RibbonTabCollection Tabs { get; } = new RibbonTabCollection();
    }

    public partial class RibbonTabCollection : Collection<RibbonTab>
    {
    }

    public partial class RibbonTab
    {
        public string Id { get; set; }
        public string Name { get; set; }
        public string Title { get; set; }
        public string Description { get; set; }
        public string UID { get; set; }
        public bool IsVisible { get; set; }
        public Collection<RibbonPanel> Panels { get; } = new Collection<RibbonPanel>();
    }

    public partial class RibbonPanel
    {
        public RibbonPanelSource Source { get; set; }
    }

    public partial class RibbonPanelSource
    {
        public string Title { get; set; }
        public RibbonItemCollection Items { get; } = new RibbonItemCollection();
    }

    public partial class RibbonItemCollection : Collection<RibbonItem>
    {
    }

    public enum RibbonItemSize
    {
        Large,
        Standard
    }

    public partial class RibbonItem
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
    }

    public partial class RibbonButton : RibbonItem
    {
        public object CommandParameter { get; set; }
        public ICommand CommandHandler { get; set; }
        public Orientation Orientation { get; set; }
    }

    public partial class RibbonToolTip
    {
        public string Command { get; set; }
    }
}
