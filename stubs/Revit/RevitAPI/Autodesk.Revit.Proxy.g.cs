// Stands in for Revit's managed API and host libraries (RevitAPI, UIFramework, DBManagedServices and the rest) as Revit's own UI code in RevitAPIUI and UIFrameworkServices calls them: the Autodesk.Revit.Proxy types and the members used. Declarations only: empty bodies, default returns.
#pragma warning disable
namespace Autodesk.Revit.Proxy
{
    public unsafe partial class CloudProjectInfoProxy
    {
        public CloudProjectInfoProxy(global::CloudProjectInfo* p0, bool p1) { }
        public global::CloudProjectInfo* getNativeObjectAsCloudProjectInfo() => default;
        public CloudProjectInfoProxy() { }
    }
    public enum FabricationExportTypeProxy
    {
    }
    public enum FabricationReportTypeProxy
    {
    }
}

namespace Autodesk.Revit.Proxy.ApplicationServices
{
    public partial class ApplicationProxy
    {
    }
}

namespace Autodesk.Revit.Proxy.DB
{
    public partial class ArgumentNullExceptionProxy : global::System.Exception
    {
        public ArgumentNullExceptionProxy(object p0, object p1, string p2) { }
        public ArgumentNullExceptionProxy() { }
    }
    public partial class ColorProxy
    {
    }
    public unsafe partial class ConnectionSettingsProxy
    {
        public global::ConnectionSettings* getNativeObjectAsConnectionSettings() => default;
    }
    public enum ConnectorDomainTypeProxy
    {
    }
    public enum ConnectorProfileTypeProxy
    {
    }
    public unsafe partial class DocumentProxy
    {
        public global::ADocument* getNativeObjectAsADocument() => default;
    }
    public unsafe partial class ElementFilterProxy
    {
        public global::ElementFilter* getNativeObjectAsElementFilter() => default;
    }
    public partial class ElementIdProxy
    {
        public ElementIdProxy(object p0) { }
        public ElementIdProxy() { }
    }
    public partial class ElementProxy
    {
    }
    public partial class ElementTypeProxy : global::Autodesk.Revit.Proxy.DB.ElementProxy
    {
    }
    public partial class EntityProxy : global::Autodesk.Revit.Proxy.DB.ExtensibleStorage.EntityProxy
    {
    }
    public partial class ExternalResourceLoadDataProxy
    {
    }
    public partial class FabricationItemFileProxy
    {
    }
    public partial class FabricationServiceButtonProxy
    {
    }
    public partial class FamilySymbolProxy : global::Autodesk.Revit.Proxy.DB.ElementProxy
    {
    }
    public partial class FilterDialogProxy : global::Autodesk.Revit.Proxy.UI.FilterDialogProxy
    {
    }
    public unsafe partial class FilteredWorksetCollectorProxy
    {
        public FilteredWorksetCollectorProxy(global::FilteredWorksetCollector* p0, bool p1) { }
        public FilteredWorksetCollectorProxy() { }
    }
    public unsafe partial class ForgeDataConnectionProxy
    {
        public ForgeDataConnectionProxy(global::ForgeDataConnection* p0, bool p1) { }
        public ForgeDataConnectionProxy() { }
    }
    public unsafe partial class ForgeSchemaClosureProxy
    {
        public global::ForgeSchemaClosure* getNativeObjectAsForgeSchemaClosure() => default;
    }
    public unsafe partial class ForgeTypeIdProxy
    {
        public global::ForgeTypeId* getNativeObjectAsForgeTypeId() => default;
    }
    public partial class FormatOptionsProxy
    {
    }
    public partial class IFCExternalServiceUIDataProxy : global::Autodesk.Revit.Proxy.UI.IFCExternalServiceUIDataProxy
    {
    }
    public partial interface IOpenFromCloudCallbackBase
    {
    }
    public partial class LicensingUtilsProxy
    {
    }
    public partial class LinkLoadResultProxy
    {
    }
    public unsafe partial class ModelPathProxy
    {
        public global::Autodesk.Revit.DB.ModelPath* getNativeObjectAsModelPath() => default;
    }
    public partial class OpenOptionsProxy
    {
    }
    public partial class OutlineProxy
    {
    }
    public partial class ParameterElementDataProxy
    {
    }
    public partial class PipeFittingAndAccessoryPressureDropUIDataProxy : global::Autodesk.Revit.Proxy.UI.Plumbing.PipeFittingAndAccessoryPressureDropUIDataProxy
    {
    }
    public partial class PlaneProxy
    {
    }
    public partial class PointCloudInstanceProxy : global::Autodesk.Revit.Proxy.DB.ElementProxy
    {
    }
    public partial class PointCloudTypeProxy : global::Autodesk.Revit.Proxy.DB.ElementProxy
    {
    }
    public partial class RecentFileProviderProxy
    {
    }
    public partial class RectangleProxy
    {
    }
    public partial class ReferenceProxy
    {
    }
    public partial class RevitCommandIdProxy : global::Autodesk.Revit.Proxy.UI.RevitCommandIdProxy
    {
    }
    public partial class RevitLinkUIUtilsProxy
    {
    }
    public enum SectionTypeProxy
    {
    }
    public partial class TableViewProxy : global::Autodesk.Revit.Proxy.DB.ElementProxy
    {
    }
    public partial class TableViewUIUtilsProxy
    {
    }
    public unsafe partial class TritonMeshGeometryProxy
    {
        public global::TritonMeshGeometry* getNativeObjectAsTritonMeshGeometry() => default;
    }
    public partial class UIFabricationUtilsProxy
    {
    }
    public partial class UIPlumbingUtilsProxy
    {
    }
    public partial class UnitsProxy
    {
    }
    public partial class ViewProxy : global::Autodesk.Revit.Proxy.DB.ElementProxy
    {
    }
    public partial class ViewSheetSetUIProxy
    {
    }
    public unsafe partial class WorksetFilterProxy
    {
        public global::WorksetFilter* getNativeObjectAsWorksetFilter() => default;
    }
    public partial class WorksetIdProxy
    {
        public WorksetIdProxy(object p0) { }
        public WorksetIdProxy() { }
    }
    public partial class XYZProxy
    {
    }
}

namespace Autodesk.Revit.Proxy.DB.ExtensibleStorage
{
    public partial class EntityProxy
    {
    }
}

namespace Autodesk.Revit.Proxy.DB.Fabrication
{
    public partial class FabricationPartSizeMapProxy
    {
    }
}

namespace Autodesk.Revit.Proxy.DB.ForgeDM
{
    public unsafe partial class CloudHubProxy
    {
        public global::CloudHub* getNativeObjectAsCloudHub() => default;
    }
    public unsafe partial class CloudProjectProxy
    {
        public global::CloudProject* getNativeObjectAsCloudProject() => default;
    }
}

namespace Autodesk.Revit.Proxy.DB.Mechanical
{
    public partial class DuctFittingAndAccessoryDataProxy
    {
    }
}

namespace Autodesk.Revit.Proxy.DB.Plumbing
{
    public partial class PipeFittingAndAccessoryDataProxy
    {
    }
}

namespace Autodesk.Revit.Proxy.Exceptions
{
    public partial class ApplicationExceptionProxy
    {
    }
    public partial class FunctionIdProxy
    {
        public FunctionIdProxy(string p0, int p1, string p2) { }
        public FunctionIdProxy() { }
    }
}

namespace Autodesk.Revit.Proxy.UI
{
    public partial class ColorSelectionDialogProxy
    {
        public bool IsValidObject;
    }
    public partial class DockablePaneIdProxy
    {
    }
    public partial class DockablePaneProxy
    {
        public void Dispose() { }
        public bool IsValidObject;
    }
    public partial class DockablePaneStateProxy
    {
        public void Dispose() { }
        public bool IsValidObject;
        public object getNativeObjectAsDockablePaneState() => default;
    }
    public enum DockPositionProxy
    {
    }
    public partial class DocTestHandlersUtilProxy
    {
    }
    public partial class DocTranslateUIUtilProxy
    {
    }
    public enum DoubleClickActionProxy
    {
    }
    public partial class DoubleClickOptionsProxy
    {
        public bool IsValidObject;
    }
    public enum DoubleClickTargetProxy
    {
    }
    public partial class ElemAttribDialogUtilProxy
    {
    }
    public enum FaceBasedPlacementTypeProxy
    {
    }
    public partial class FamilyInstancePlacingArgsProxy
    {
        public void Dispose() { }
        public bool IsValidObject;
    }
    public partial class FileDialogProxy
    {
        public void Dispose() { }
        public bool IsValidObject;
    }
    public partial class FileOpenDialogProxy : global::Autodesk.Revit.Proxy.UI.FileDialogProxy
    {
    }
    public partial class FileSaveDialogProxy : global::Autodesk.Revit.Proxy.UI.FileDialogProxy
    {
    }
    public partial class FilterDialogProxy
    {
        public void Dispose() { }
        public bool IsValidObject;
    }
    public partial class IFCExternalServiceUIDataProxy
    {
        public void Dispose() { }
        public bool IsValidObject;
    }
    public enum ItemSelectionDialogResultProxy
    {
    }
    public partial class ProjectBrowserOptionsProxy
    {
        public bool IsValidObject;
    }
    public partial class PromptForFamilyInstancePlacementOptionsProxy
    {
        public void Dispose() { }
        public bool IsValidObject;
    }
    public partial class RevitCommandIdProxy
    {
        public bool IsValidObject;
    }
    public partial class RevitFileInfoProxy
    {
        public bool IsValidObject;
    }
    public partial class RibbonButtonOptionsProxy
    {
        public bool IsValidObject;
    }
    public partial class SelectionUIOptionsProxy
    {
        public bool IsValidObject;
    }
    public partial class SiteLinkerUIDataProxy
    {
        public bool IsValidObject;
    }
    public enum SketchGalleryOptionsProxy
    {
    }
    public partial class SnappingServiceDataProxy
    {
        public bool IsValidObject;
    }
    public partial class TemporaryGraphicsCommandDataProxy
    {
        public bool IsValidObject;
    }
    public partial class TextEditorOptionsProxy
    {
        public bool IsValidObject;
    }
    public partial class ThinLinesOptionsProxy
    {
        public bool IsValidObject;
    }
    public partial class UIApplicationProxy
    {
        public object getCurrentPublicEventHandler() => default;
        public void Dispose() { }
        public bool IsValidObject;
        public UIApplicationProxy(object p0) { }
        public UIApplicationProxy() { }
    }
    public partial class UIControlledApplicationProxy
    {
    }
    public partial class UIDocumentProxy
    {
        public bool IsValidObject;
        public void Dispose() { }
    }
    public partial class UISaveAsOptionsProxy
    {
    }
    public partial class UIThemeManagerProxy
    {
    }
    public enum UIThemeProxy
    {
    }
    public partial class UIViewProxy
    {
        public void Dispose() { }
        public bool IsValidObject;
    }
    public partial class ViewSheetSetUIDataProxy
    {
        public bool IsValidObject;
    }
}

namespace Autodesk.Revit.Proxy.UI.Electrical
{
    public partial class ElectricalAnalyticalLoadSetUIDataProxy
    {
        public bool IsValidObject;
    }
}

namespace Autodesk.Revit.Proxy.UI.Events
{
    public partial class ApplicationClosingEventArgsProxy
    {
    }
    public partial class BeforeExecutedEventArgsProxy
    {
    }
    public partial class CanExecuteEventArgsProxy
    {
    }
    public partial class CommandEventArgsProxy
    {
    }
    public partial class DialogBoxShowingEventArgsProxy
    {
    }
    public partial class DisplayingOptionsDialogEventArgsProxy
    {
    }
    public partial class DockableFrameFocusChangedEventArgsProxy
    {
    }
    public partial class DockableFrameVisibilityChangedEventArgsProxy
    {
    }
    public partial class ExecutedEventArgsProxy
    {
    }
    public partial class FabricationPartBrowserChangedEventArgsProxy
    {
    }
    public enum FabricationPartBrowserOperationProxy
    {
    }
    public partial class FormulaEditingEventArgsProxy
    {
    }
    public partial class IdlingEventArgsProxy
    {
    }
    public partial class MessageBoxShowingEventArgsProxy
    {
    }
    public partial class SelectionChangedEventArgsProxy
    {
    }
    public partial class TaskDialogShowingEventArgsProxy
    {
    }
    public partial class TransferredProjectStandardsEventArgsProxy
    {
    }
    public partial class TransferringProjectStandardsEventArgsProxy
    {
    }
    public partial class ViewActivatedEventArgsProxy
    {
    }
    public partial class ViewActivatingEventArgsProxy
    {
    }
}

namespace Autodesk.Revit.Proxy.UI.Mechanical
{
    public partial class DuctFittingAndAccessoryPressureDropUIDataItemProxy
    {
        public bool IsValidObject;
    }
    public partial class DuctFittingAndAccessoryPressureDropUIDataProxy
    {
        public bool IsValidObject;
    }
}

namespace Autodesk.Revit.Proxy.UI.Plumbing
{
    public partial class PipeFittingAndAccessoryPressureDropUIDataItemProxy
    {
        public void Dispose() { }
        public bool IsValidObject;
    }
    public partial class PipeFittingAndAccessoryPressureDropUIDataProxy
    {
        public void Dispose() { }
        public bool IsValidObject;
    }
}

namespace Autodesk.Revit.Proxy.UI.Selection
{
    public partial class SelectableInViewFilterProxy
    {
    }
    public unsafe partial class SelectionProxy
    {
        public global::Autodesk.Revit.DB.ModScope* getNativeObjectAsModScope() => default;
        public bool IsValidObject;
    }
}
