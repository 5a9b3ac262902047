// Stand-in for the host ribbon's Autodesk.Internal.Windows.ToolTip (AdWindows): the tooltip whose Content holds a RibbonToolTip.
namespace Autodesk.Internal.Windows
{
    public class ToolTip
    {
        public object Content { get; set; }
    }
}
