// Stands in for Revit's managed API and host libraries (RevitAPI, UIFramework, DBManagedServices and the rest): the UIFramework types and members it uses. Declarations only: empty bodies, default returns.
#pragma warning disable
namespace UIFramework
{
    public partial class RevitRibbonControl
    {
        public int FindTab(string p0) => default;
        public object Tabs;
        public static global::UIFramework.RevitRibbonControl RibbonControl;
    }
    public partial class RibbonGlobalHandler
    {
        public static int Command;
    }
}
