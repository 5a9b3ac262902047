// Stands in for the native C++ layer of Revit's RevitAPIUI.dll, compiled into the RevitAPIUI assembly: the Autodesk.Revit.UI types and the members used. Declarations only: empty bodies, default returns.
#pragma warning disable
namespace Autodesk.Revit.UI
{
    public partial class DocTestHandlersUtil
    {
    }
    public partial class DocTranslateUIUtil
    {
    }
    public partial class ElemAttribDialogUtil
    {
    }
    public partial struct IDropHandlerBridge
    {
    }
    public partial struct IExternalEventHandlerBridge
    {
    }
    public enum ScrollbarVisibility
    {
        None,
        Horizontal,
        Vertical,
        Both,
    }
    public enum SketchGalleryOptions
    {
    }
    public enum Tab
    {
        AddIns,
        Analyze,
    }
    public partial class UISaveAsOptions
    {
        internal global::Autodesk.Revit.Proxy.UI.UISaveAsOptionsProxy getProxy() => default;
        internal UISaveAsOptions(object p0) { }
        public UISaveAsOptions() { }
    }
    public enum UITheme
    {
    }
    public partial class UIThemeManager
    {
    }
}

namespace Autodesk.Revit.UI.Events
{
    public partial class DisplayingOptionsDialogEventArgs
    {
        internal DisplayingOptionsDialogEventArgs(object p0) { }
        public DisplayingOptionsDialogEventArgs() { }
    }
    public enum FabricationPartBrowserOperation
    {
    }
}

namespace Autodesk.Revit.UI.Selection
{
    public enum ObjectType
    {
        Nothing,
        Element,
        PointOnElement,
        Edge,
        Face,
        LinkedElement,
        Subelement,
    }
}
