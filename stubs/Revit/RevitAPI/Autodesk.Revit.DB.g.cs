// Stands in for Revit's managed API and host libraries (RevitAPI, UIFramework, DBManagedServices and the rest) as Revit's own UI code in RevitAPIUI and UIFrameworkServices calls them: the Autodesk.Revit.DB types and the members used. Declarations only: empty bodies, default returns.
#pragma warning disable
namespace Autodesk.Revit.DB
{
    public partial class AddInId
    {
    }
    public partial class APIObject
    {
        protected virtual void Dispose(bool disposing) { }
        public APIObject(long p0) { }
        public object getProxy() => default;
        public APIObject() { }
    }
    public partial class CategorySet
    {
    }
    public partial class Color : global::Autodesk.Revit.DB.APIObject
    {
    }
    public enum ConnectorDomainType
    {
    }
    public enum ConnectorProfileType
    {
    }
    public partial class DetachFromCentralOption
    {
        public static object DoNotDetach;
    }
    public partial class Document
    {
        public static global::Autodesk.Revit.DB.IFamilyLoadOptions GetRevitUIFamilyLoadOptions() => default;
        public global::Autodesk.Revit.Proxy.DB.DocumentProxy getProxy() => default;
    }
    public partial class Element
    {
        public global::Autodesk.Revit.Proxy.DB.ElementProxy getProxy() => default;
    }
    public partial class ElementId
    {
        public global::Autodesk.Revit.Proxy.DB.ElementIdProxy getProxy() => default;
    }
    public partial class ElementSlowFilter
    {
        public ElementSlowFilter(global::Autodesk.Revit.Proxy.UI.Selection.SelectableInViewFilterProxy p0) { }
        public ElementSlowFilter(object p0) { }
        public object getProxy() => default;
        public ElementSlowFilter() { }
    }
    public partial class ElementType : global::Autodesk.Revit.DB.Element
    {
    }
    public partial class ExternalResourceLoadData
    {
        public global::Autodesk.Revit.Proxy.DB.ExternalResourceLoadDataProxy getProxy() => default;
    }
    public enum ExternalResourceUIBrowseResultType
    {
    }
    public partial class FabricationItemFile
    {
        public global::Autodesk.Revit.Proxy.DB.FabricationItemFileProxy getProxy() => default;
    }
    public partial class FabricationPart
    {
    }
    public partial class FabricationPartPreference
    {
    }
    public partial class FabricationServiceButton
    {
        public global::Autodesk.Revit.Proxy.DB.FabricationServiceButtonProxy getProxy() => default;
    }
    public partial class FamilySymbol : global::Autodesk.Revit.DB.Element
    {
    }
    public partial class FilePath : global::Autodesk.Revit.DB.ModelPath
    {
        public FilePath(string p0) { }
        public FilePath() { }
    }
    public partial class FormatOptions
    {
        public global::Autodesk.Revit.Proxy.DB.FormatOptionsProxy getProxy() => default;
    }
    public partial interface IDuctFittingAndAccessoryPressureDropUIServer
    {
        global::System.Guid GetDBServerId();
        bool ShowSettings(object p0);
    }
    public partial interface IDuctFittingAndAccessoryPressureDropUIServerBase
    {
    }
    public partial interface IDuctFittingAndAccessoryPressureDropUIServerNativeWrapper
    {
    }
    public partial interface IElectricalAnalyticalLoadSetUIServer
    {
        bool ShowDialog(global::Autodesk.Revit.DB.Document p0, object p1);
    }
    public partial interface IElectricalAnalyticalLoadSetUIServerBase
    {
    }
    public partial interface IElectricalAnalyticalLoadSetUIServerNativeWrapper
    {
    }
    public partial interface IExternalResourceUIServerBase
    {
    }
    public partial interface IExternalResourceUIServerNativeWrapper
    {
    }
    public partial interface IFamilyLoadOptions
    {
    }
    public partial interface IIFCEntityTreeUIServerBase
    {
    }
    public partial interface IIFCEntityTreeUIServerNativeWrapper
    {
    }
    public partial interface IOpenFromCloudCallback
    {
    }
    public partial interface IOpenFromCloudCallbackProxy
    {
        global::Autodesk.Revit.Proxy.DB.IOpenFromCloudCallbackBase getProxyAsIOpenFromCloudCallbackBase();
    }
    public partial interface IPipeFittingAndAccessoryPressureDropUIServer
    {
        global::System.Guid GetDBServerId();
        bool ShowSettings(object p0);
    }
    public partial interface IPipeFittingAndAccessoryPressureDropUIServerBase
    {
    }
    public partial interface IPipeFittingAndAccessoryPressureDropUIServerNativeWrapper
    {
    }
    public partial interface ISelectionFilter
    {
    }
    public partial interface ISiteLinkerUIServerBase
    {
    }
    public partial interface ISiteLinkerUIServerNativeWrapper
    {
    }
    public partial interface IViewSheetSetUIServerBase
    {
    }
    public partial interface IViewSheetSetUIServerNativeWrapper
    {
    }
    public partial class LicensingUtils
    {
    }
    public partial class LinkLoadResult
    {
        public global::Autodesk.Revit.Proxy.DB.LinkLoadResultProxy getProxy() => default;
    }
    public partial class ModelPath
    {
        public global::Autodesk.Revit.DB.ModelPath getProxyAsModelPathProxy() => default;
        public global::Autodesk.Revit.Proxy.DB.ModelPathProxy getProxy() => default;
        public object getNativeObjectAsModelPath() => default;
    }
    public partial class ModelPathUtils
    {
        public static string ConvertModelPathToUserVisiblePath(global::Autodesk.Revit.DB.ModelPath p0) => default;
    }
    public partial struct ModScope
    {
    }
    public partial struct NativeApplicationList
    {
    }
    public partial struct NativeForwardIterator
    {
    }
    public partial struct NativeReverseIterator
    {
    }
    public enum ObjectSnapTypes
    {
        None,
    }
    public partial class ObjectType
    {
    }
    public partial class OpenOptions
    {
        public bool Audit;
        public object DetachFromCentralOption;
        public global::Autodesk.Revit.Proxy.DB.OpenOptionsProxy getProxy() => default;
    }
    public partial class Outline
    {
    }
    public partial class PickBoxStyle
    {
    }
    public partial class Plane
    {
    }
    public partial class PointCloudInstance : global::Autodesk.Revit.DB.Element
    {
    }
    public partial class PointCloudType : global::Autodesk.Revit.DB.Element
    {
    }
    public partial class RecentFileProvider
    {
    }
    public partial class Reference : global::Autodesk.Revit.DB.APIObject
    {
        public object getProxy() => default;
    }
    public partial class RevitAddInCommand
    {
    }
    public partial class RevitLinkUIUtils
    {
    }
    public enum SectionType
    {
    }
    public partial class Tab
    {
    }
    public partial class TableView : global::Autodesk.Revit.DB.Element
    {
    }
    public partial class TableViewUIUtils
    {
    }
    public enum TaskDialogCommandLinkId
    {
    }
    public enum TaskDialogCommonButtons
    {
        None,
        Ok,
        Cancel,
        Retry,
        Yes,
        No,
        Close,
    }
    public partial class TaskDialogIcon
    {
    }
    public enum TaskDialogResult
    {
        Close,
        Ok,
        Cancel,
        Retry,
        Yes,
        No,
    }
    public partial class UIFabricationUtils
    {
    }
    public partial class UIPlumbingUtils
    {
    }
    public partial class Units
    {
    }
    public partial class View : global::Autodesk.Revit.DB.Element
    {
        public object getProxy() => default;
    }
    public partial class ViewSheetSetUI
    {
        public ViewSheetSetUI(object p0) { }
        public ViewSheetSetUI() { }
    }
    public partial class XYZ
    {
        public global::Autodesk.Revit.Proxy.DB.XYZProxy getProxy() => default;
        public XYZ(double p0, double p1, double p2) { }
        public XYZ() { }
    }
}

namespace Autodesk.Revit.DB.Analysis
{
    public partial class SpatialFieldManager
    {
    }
}

namespace Autodesk.Revit.DB.Events
{
    public partial class RevitAPIPostDocEventArgs
    {
        public RevitAPIPostDocEventArgs(object p0) { }
        public object getProxy() => default;
        public RevitAPIPostDocEventArgs() { }
    }
    public partial class RevitAPIPreDocEventArgs
    {
        public RevitAPIPreDocEventArgs(object p0) { }
        public object getProxy() => default;
        public RevitAPIPreDocEventArgs() { }
    }
    public partial class RevitAPIPreEventArgs
    {
        public object getProxy() => default;
        public RevitAPIPreEventArgs(object p0) { }
        public RevitAPIPreEventArgs(global::Autodesk.Revit.Proxy.UI.Events.DialogBoxShowingEventArgsProxy p0) { }
        public RevitAPIPreEventArgs(global::Autodesk.Revit.Proxy.UI.Events.ApplicationClosingEventArgsProxy p0) { }
        public RevitAPIPreEventArgs() { }
    }
    public partial class RevitAPISingleEventArgs
    {
        public RevitAPISingleEventArgs(global::Autodesk.Revit.Proxy.UI.Events.FabricationPartBrowserChangedEventArgsProxy p0) { }
        public object getProxy() => default;
        public RevitAPISingleEventArgs(object p0) { }
        public RevitAPISingleEventArgs() { }
    }
}

namespace Autodesk.Revit.DB.ExtensibleStorage
{
    public partial class Entity
    {
        public global::Autodesk.Revit.Proxy.DB.EntityProxy getProxy() => default;
    }
}

namespace Autodesk.Revit.DB.ExternalService
{
    public partial interface IExternalData
    {
    }
    public partial interface IExternalServer
    {
    }
    public partial class IExternalServerManagedWrapper : global::Autodesk.Revit.ProxyInterfaceBase
    {
        public IExternalServerManagedWrapper(global::Autodesk.Revit.DB.ExternalService.IExternalServer p0) { }
        public object m_managedInstance;
        public IExternalServerManagedWrapper(object p0) { }
        public IExternalServerManagedWrapper(global::Autodesk.Revit.DB.IPipeFittingAndAccessoryPressureDropUIServer p0) { }
        public IExternalServerManagedWrapper(global::Autodesk.Revit.DB.IDuctFittingAndAccessoryPressureDropUIServer p0) { }
        public IExternalServerManagedWrapper() { }
    }
    public partial interface ISnappingServerBase
    {
    }
    public partial interface ISnappingServerNativeWrapper
    {
    }
    public partial interface ITemporaryGraphicsHandlerBase
    {
    }
    public partial interface ITemporaryGraphicsHandlerNativeWrapper
    {
    }
}

namespace Autodesk.Revit.DB.Mechanical
{
    public partial class DuctFittingAndAccessoryData
    {
    }
}

namespace Autodesk.Revit.DB.Plumbing
{
    public partial class PipeFittingAndAccessoryData
    {
    }
}
