// Stands in for Revit's managed API and host libraries as Revit's own UI code in RevitAPIUI and UIFrameworkServices calls them: members of the declared types whose type their use alone does not tell, written by hand. Declarations only, default returns.
#pragma warning disable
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
