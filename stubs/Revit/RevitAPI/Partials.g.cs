// Stands in for Revit's managed API and host libraries (RevitAPI, UIFramework, DBManagedServices and the rest) as Revit's own UI code in 011 and 014 calls them: the members that its partial classes use and that stand in another piece, not here. Declarations only, default returns.
#pragma warning disable
namespace Autodesk.Revit.DB
{
    public partial class Rectangle
    {
        public global::Autodesk.Revit.Proxy.DB.RectangleProxy getProxy() => default;
    }
}
namespace UIFramework
{
    public partial class RibbonGlobalHandler
    {
        public static global::System.Windows.Input.ICommand Command;
    }
}

namespace UIFramework
{
    public partial class RevitRibbonControl : global::Autodesk.Windows.RibbonControl
    {
        public static RevitRibbonControl RibbonControl;
    }
}

namespace Autodesk.Revit.Proxy.DB
{
    public partial class ExternalResourceUIBrowseResultTypeProxy
    {
        public static implicit operator global::Autodesk.Revit.DB.ExternalResourceUIBrowseResultType(ExternalResourceUIBrowseResultTypeProxy value) => default;
        public static explicit operator ExternalResourceUIBrowseResultTypeProxy(global::Autodesk.Revit.DB.ExternalResourceUIBrowseResultType value) => default;
    }
}

namespace Autodesk.Revit.DB.Fabrication
{
    public partial class FabricationPartSizeMap
    {
        public global::Autodesk.Revit.Proxy.DB.Fabrication.FabricationPartSizeMapProxy getProxy() => default;
    }
}
