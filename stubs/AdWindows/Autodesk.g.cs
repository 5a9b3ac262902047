// Stands in for AdWindows (Autodesk.Windows) as Revit's own UI code in RevitAPIUI calls it: the Autodesk types and the members used. Declarations only: empty bodies, default returns.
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
    public partial class RibbonCommandItem : global::Autodesk.Windows.RibbonItem
    {
    }
    public enum RibbonItemType
    {
        ToggleButton,
        RadioButtonGroup,
        TextBox,
        PulldownButton,
        SplitButton,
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
    public partial class RibbonRadioButtonGroup : global::Autodesk.Windows.RibbonItem
    {
        public global::Autodesk.Windows.RibbonItemSize Size;
        public global::System.Windows.Controls.Orientation Orientation;
        public bool ShowText;
        public bool ShowImage;
        public global::Autodesk.Windows.RibbonToggleButton Current;
        public global::Autodesk.Windows.RibbonRadioButtonGroup Items;
        public void Add(global::Autodesk.Windows.RibbonToggleButton p0) { }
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
    public partial class RibbonSplitButton : global::Autodesk.Windows.RibbonButton
    {
        public bool IsSplit;
        public bool IsSynchronizedWithCurrentItem;
        public global::System.EventHandler<global::Autodesk.Windows.RibbonPropertyChangedEventArgs> CurrentChanged;
        public global::Autodesk.Windows.RibbonItem Current;
        public global::Autodesk.Windows.RibbonSplitButton Items;
        public void Add(global::Autodesk.Windows.RibbonButton p0) { }
        public void Add(global::Autodesk.Windows.RibbonSeparator p0) { }
    }
    public partial class RibbonTextBox : global::Autodesk.Windows.RibbonItem
    {
        public bool AcceptTextOnLostFocus;
        public object CommandHandler;
        public bool InvokesCommand;
        public double MinWidth;
        public string Prompt;
        public bool SelectTextOnFocus;
        public object Value;
        public bool ShowImageAsButton;
    }
    public partial class RibbonToggleButton : global::Autodesk.Windows.RibbonItem
    {
    }
    public partial class RibbonTooltipData
    {
        public static global::Autodesk.Windows.RibbonTooltipData getTooltip(object p0) => default;
        public string Content;
        public static void setTooltip(object p0, global::Autodesk.Windows.RibbonTooltipData p1) { }
        public string ExpendedContent;
        public global::System.Windows.Media.ImageSource ExpendedImage;
        public RibbonTooltipData(string p0, string p1, global::System.Windows.Media.ImageSource p2) { }
        public RibbonTooltipData() { }
    }
}
