// Stands in for AdWindows (Autodesk.Windows) as Revit's own UI code in 011 calls it: the members that its partial classes use and that stand in another piece, not here. Declarations only, default returns.
#pragma warning disable
namespace Autodesk.Windows
{
    public partial class RibbonControl
    {
        public global::Autodesk.Windows.RibbonTab FindTab(string p0) => default;
    }
    public partial class RibbonItem
    {
        public bool IsEnabled;
        public bool IsVisible;
        public double Width;
    }
    public partial class RibbonPanel
    {
        public global::System.Windows.Controls.Orientation FloatingOrientation;
        public bool CanToggleOrientation;
        public bool IsVisible;
        public bool IsEnabled;
    }
    public partial class RibbonPanelSource
    {
        public string Name;
        public string Id;
    }
    public partial class RibbonTab
    {
        public bool IsContextualTab;
    }
}
