// Stands in for AdWindows (Autodesk.Windows), the ribbon types that Revit's UI layer (011) uses: the Autodesk types and members it uses. Declarations only: empty bodies, default returns.
#pragma warning disable
namespace Autodesk.Windows
{
    public partial class ComboBox
    {
        public global::System.Collections.Generic.Dictionary<string, global::Autodesk.Windows.ComboBoxMember> m_ItemsNameDictionary;
    }
    public partial class ComboBoxMember
    {
    }
    public partial class RibbonCommandItem
    {
    }
    public partial class RibbonMenuItem
    {
    }
    public partial class RibbonPanelBreak : global::Autodesk.Windows.RibbonItem
    {
    }
    public partial class RibbonPropertyChangedEventArgs
    {
        public object OldValue;
        public object NewValue;
    }
    public partial class RibbonRowBreak : global::Autodesk.Windows.RibbonItem
    {
    }
    public partial class RibbonRowPanel : global::Autodesk.Windows.RibbonItem
    {
        public global::Autodesk.Windows.RibbonRowPanel Items;
        public void Add(global::Autodesk.Windows.RibbonItem p0) { }
    }
    public partial class RibbonSeparator : global::Autodesk.Windows.RibbonItem
    {
        public object SeparatorStyle;
    }
    public partial class RibbonSeparatorStyle
    {
        public static object Line;
    }
    public partial class RibbonTabCollection
    {
        public int Count;
        public global::Autodesk.Windows.RibbonTab this[int i0] { get => default; set { } }
        public void Insert(int p0, global::Autodesk.Windows.RibbonTab p1) { }
    }
    public partial class RibbonTextBox
    {
        public bool ShowImage;
        public bool AcceptTextOnLostFocus;
        public object CommandHandler;
        public bool InvokesCommand;
        public double MinWidth;
        public string Prompt;
        public bool SelectTextOnFocus;
        public object Value;
        public global::System.Windows.Media.ImageSource Image;
        public bool ShowImageAsButton;
    }
}
