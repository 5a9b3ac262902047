// Stands in for Revit's RevitAPIUI.dll: RibbonPanel, RibbonItem, RibbonItemData, ButtonData, PushButtonData and ContextualHelp as the add-in calls them.
using System.Windows.Media;

namespace Autodesk.Revit.UI
{
    public class RibbonPanel
    {
        public RibbonItem AddItem(RibbonItemData itemData)
        {
            return new RibbonItem();
        }
    }

    public class RibbonItem
    {
    }

    public class RibbonItemData
    {
        public string ToolTip { get; set; }

        public void SetContextualHelp(ContextualHelp contextualHelp)
        {
        }
    }

    public class ButtonData : RibbonItemData
    {
        public ImageSource LargeImage { get; set; }
        public ImageSource Image { get; set; }
    }

    public class PushButtonData : ButtonData
    {
        public PushButtonData(string name, string text, string assemblyName, string className)
        {
        }
    }

    public class ContextualHelp
    {
        public ContextualHelp(ContextualHelpType helpType, string helpPath)
        {
        }
    }
}
