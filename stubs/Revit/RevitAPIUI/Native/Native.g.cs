// Stands in for the native C++ layer of Revit's RevitAPIUI.dll, compiled into the RevitAPIUI assembly: the Native types and the members used. Declarations only: empty bodies, default returns.
#pragma warning disable
public partial class _api_proxytype_tag_astring
{
}
public partial class _api_proxytype_tag_elementid
{
}
public partial class _api_proxytype_tag_enum
{
}
public partial class _api_proxytype_tag_guid
{
}
public partial class _api_proxytype_tag_guidvalue
{
}
public partial class _api_proxytype_tag_owner
{
}
public partial class _api_proxytype_tag_refclass
{
}
public partial class _api_proxytype_tag_set
{
}
public partial class _api_publictype_tag_commontype
{
}
public partial class _api_publictype_tag_enum
{
}
public partial class _api_publictype_tag_icollection
{
}
public partial class _api_publictype_tag_idictionary
{
}
public partial class _api_publictype_tag_ilist
{
}
public partial class _api_publictype_tag_implicit
{
}
public partial class _api_publictype_tag_interface
{
}
public partial class _api_publictype_tag_iset
{
}
public partial struct _RTL_CRITICAL_SECTION
{
}
public partial struct _variant_t
{
}
public partial struct aay
{
}
public partial struct abp
{
}
public partial struct abq
{
}
public partial struct abv
{
}
public partial struct abw
{
}
public partial struct acd
{
}
public partial struct ace
{
}
public partial struct acf
{
}
public partial class AddInManagerUtils
{
    internal static global::AddInManagerUtils getInstance() => default;
    internal bool isInternalAddIn(global::Autodesk.Revit.DB.RevitAddInCommand p0) => default;
    internal bool isAddInAvailableForRegression(global::Autodesk.Revit.DB.RevitAddInCommand p0) => default;
    internal void addAddInForRegression(global::Autodesk.Revit.DB.RevitAddInCommand p0) { }
    internal bool isInternalAddIn(global::Autodesk.RevitAddIns.RevitAddInApplication p0) => default;
    internal bool isAddInAvailableForRegression(global::Autodesk.RevitAddIns.RevitAddInApplication p0) => default;
    internal void addAddInForRegression(global::Autodesk.RevitAddIns.RevitAddInApplication p0) { }
}
public partial struct AddInManifest
{
}
public partial struct AdvHandle
{
}
public partial struct AdxHandle
{
}
public partial struct AFX_EXCEPTION_LINK
{
}
public partial struct AibHandle
{
}
public partial struct AkeHandle
{
}
public partial struct AlderBlock
{
}
public partial struct APIDockableFrame
{
}
public partial struct APIDockableFrameManager
{
}
public partial struct APIDockablePaneData
{
}
public partial struct APIDockableView
{
}
public partial struct APIDropHandlerFirewall
{
}
public partial struct APIPickFilter
{
}
public partial class APIStatus
{
}
public partial struct aqn
{
}
public partial struct aqq
{
}
public partial struct asn
{
}
public partial struct asr
{
}
public partial struct ass
{
}
public partial struct AString
{
}
public partial struct AStringLessWithCase
{
}
public partial struct AStringSlot
{
}
public partial struct asy
{
}
public partial struct ATaskDialog
{
}
public partial struct ATaskDialogImpl
{
}
public partial struct ATaskDialogObserver
{
}
public partial struct atf
{
}
public partial struct auq
{
}
public partial struct BeaconTag
{
}
public partial struct BeforeExecutedEventArgs
{
}
public partial struct biu
{
}
public partial struct bkp
{
}
public partial struct BlockTimer
{
}
public partial struct BlockTimerCondition
{
}
public partial struct BlockTimerPtr
{
}
public partial struct byk
{
}
public partial struct caa
{
}
public partial struct CanExecuteEventArgs
{
}
public partial struct CArchive
{
}
public partial struct CDataExchange
{
}
public partial struct CDialog
{
}
public partial struct CDumpContext
{
}
public partial struct CedarKey
{
}
public partial struct CFormView
{
}
public partial struct CMFCRestoredTabInfo
{
}
public partial struct CObject
{
}
public partial class ComboBoxData : global::Autodesk.Revit.UI.RibbonItemData
{
    public ComboBoxData() : base((string)default) { }
    internal static global::Autodesk.Revit.UI.RibbonItem createComboBox(global::ComboBoxData p0, string p1) => default;
}
public partial struct CommandSourceB
{
}
public partial struct CommandWithSGO
{
}
public partial struct CRect
{
}
public partial struct CRuntimeClass
{
}
public partial struct CView
{
}
public partial struct DialogTemplateHolder
{
}
public partial struct DockablePaneDataHolder
{
}
public partial struct DockablePaneInterop
{
}
public partial struct DockablePaneInteropHolder
{
}
public partial class DockablePaneMsgHook
{
}
public partial struct DockablePaneMsgHookHolder
{
}
public partial struct DockablePaneProviderHolder
{
}
public partial struct DockablePaneState
{
}
public partial struct DoubleParameterSlot
{
}
public partial struct DoubleParameterValue
{
}
public partial struct Editor
{
}
public enum EditorInteractionTypeProxy
{
}
public partial struct ElementIterationOptions
{
}
public partial struct EmberRecord
{
}
public partial struct EntitlementExternalServiceUtils
{
}
public partial struct EoaType
{
}
public partial struct Err
{
}
public partial struct EventObserver
{
}
public partial struct ExecutedEventArgs
{
}
public partial struct ExternalApplication
{
}
public partial struct ExternalCommand
{
}
public partial struct ExternalEvent
{
}
public partial struct ExternalEventLink
{
}
public partial struct ExternalEventSlot
{
}
public partial struct FailureMessage
{
}
public partial struct FieldLocation
{
}
public partial struct FilteredWorksetIdIterator
{
}
public partial struct FilteredWorksetIterator
{
}
public partial struct FwHandle
{
}
public partial struct FxHandle
{
}
public partial struct GableTag
{
}
public partial struct GorseBlock
{
}
public partial struct GRepHolder
{
}
public enum GTargetType
{
    GTargetType_None,
    GTargetType_Element,
    GTargetType_Point,
    GTargetType_Edge,
    GTargetType_Face,
    GTargetType_LinkedElement,
    GTargetType_Subelement,
}
public partial struct GUIDvalue
{
}
public partial struct he
{
}
public partial struct hf
{
}
public partial struct HWND__
{
}
public partial class ICloudExternalServerBridgeCreator
{
    internal static void create() { }
}
public partial class ICloudModelUIServerBridgeCreator
{
    internal static void create() { }
}
public partial struct IDispatch
{
}
public partial struct IDropHandler
{
}
public partial class IEntitlementExternalServerBridgeCreator
{
    internal static void create() { }
}
public partial struct IExternalEventHandler
{
}
internal partial class IExternalServerProxy : global::Autodesk.Revit.ProxyInterfaceBase
{
    public global::System.Guid GetDBServerId() => default;
    public bool ShowLinkDlg(global::Autodesk.Revit.DB.Document document, bool popSignin, global::Autodesk.Revit.UI.SiteLinkerUIData data) => default;
    public void HandleLoadResourceResults(global::Autodesk.Revit.DB.Document document, global::System.Collections.Generic.IList<global::Autodesk.Revit.DB.ExternalResourceLoadData> loadData) { }
    public void HandleBrowseResult(global::Autodesk.Revit.DB.ExternalResourceUIBrowseResultType resultType, string browsingItemPath) { }
    public void FindSnaps(global::Autodesk.Revit.UI.SnappingServiceData snappingServiceData) { }
    public bool ShowDialog(global::Autodesk.Revit.UI.IFCExternalServiceUIData data) => default;
    public void OnClick(global::Autodesk.Revit.UI.TemporaryGraphicsCommandData data) { }
    public bool ShowDialog(global::Autodesk.Revit.DB.Document document, global::Autodesk.Revit.UI.ViewSheetSetUIData data) => default;
    internal IExternalServerProxy(global::Autodesk.Revit.DB.IElectricalAnalyticalLoadSetUIServerNativeWrapper p0) { }
    internal object getProxy() => default;
    internal IExternalServerProxy(global::Autodesk.Revit.DB.ISiteLinkerUIServerNativeWrapper p0) { }
    internal IExternalServerProxy(global::Autodesk.Revit.DB.IExternalResourceUIServerNativeWrapper p0) { }
    internal IExternalServerProxy(global::Autodesk.Revit.DB.IViewSheetSetUIServerNativeWrapper p0) { }
    internal IExternalServerProxy(global::Autodesk.Revit.DB.ExternalService.ITemporaryGraphicsHandlerNativeWrapper p0) { }
    internal IExternalServerProxy(global::Autodesk.Revit.DB.IIFCEntityTreeUIServerNativeWrapper p0) { }
    internal IExternalServerProxy(global::Autodesk.Revit.DB.ExternalService.ISnappingServerNativeWrapper p0) { }
    internal IExternalServerProxy(global::Autodesk.Revit.DB.IDuctFittingAndAccessoryPressureDropUIServerNativeWrapper p0) { }
    internal IExternalServerProxy(global::Autodesk.Revit.DB.IPipeFittingAndAccessoryPressureDropUIServerNativeWrapper p0) { }
    public bool ShowSettings(object p0) => default;
    public bool ShowDialog(global::Autodesk.Revit.DB.Document p0, object p1) => default;
    public IExternalServerProxy() { }
}
public partial struct IhHandle
{
}
public partial struct IhLink
{
}
public partial struct IiHandle
{
}
public partial struct IiLink
{
}
public partial struct Int64Wrapper
{
}
public partial class InterfaceManagedWrapperCreator
{
}
public partial struct jj
{
}
public partial struct LinenTag
{
}
public partial class ManagedProxyToNativeOption
{
    internal static int UseAssertion;
    internal static int AllowNull;
}
public partial class ManagedProxyToNativeParameter
{
    internal int Option;
    internal object ArgName;
}
public partial class ManagedToNativeOption
{
    internal static int AllowNull;
}
public partial class ManagedToNativeParameter
{
    internal int Option;
    internal object ArgName;
}
public partial struct ManifestPtr
{
}
public partial struct ManifestPtrArray
{
}
public partial class MapOfManagedWrapperCreators
{
    internal static void add(global::System.Type p0, global::Autodesk.Revit.UI.Electrical.IElectricalAnalyticalLoadSetUIServerInterfaceWrapperCreator p1) { }
    internal static void add(global::System.Type p0, global::Autodesk.Revit.UI.IExternalResourceUIServerInterfaceWrapperCreator p1) { }
    internal static void add(global::System.Type p0, global::Autodesk.Revit.UI.IIFCEntityTreeUIServerInterfaceWrapperCreator p1) { }
    internal static void add(global::System.Type p0, global::Autodesk.Revit.UI.IViewSheetSetUIServerInterfaceWrapperCreator p1) { }
    internal static void add(global::System.Type p0, global::Autodesk.Revit.UI.ITemporaryGraphicsHandlerInterfaceWrapperCreator p1) { }
    internal static void add(global::System.Type p0, global::Autodesk.Revit.UI.ISiteLinkerUIServerInterfaceWrapperCreator p1) { }
    internal static void add(global::System.Type p0, global::Autodesk.Revit.UI.ISnappingServerInterfaceWrapperCreator p1) { }
    internal static void add(global::System.Type p0, global::Autodesk.Revit.UI.Plumbing.IPipeFittingAndAccessoryPressureDropUIServerInterfaceWrapperCreator p1) { }
    internal static void add(global::System.Type p0, global::Autodesk.Revit.UI.Mechanical.IDuctFittingAndAccessoryPressureDropUIServerInterfaceWrapperCreator p1) { }
    internal static object createManagedWrapper(object p0, global::System.Type p1) => default;
}
public partial struct MFCDlgView
{
}
public partial struct MFCFormView
{
}
public partial struct NativeHandle
{
}
public partial struct NativeHandleArray
{
}
public partial struct NativeMessageMap
{
}
public partial struct NativeWindow
{
}
public partial struct NodeAllocator
{
}
public partial class ObserverId
{
}
public partial struct ObserverPtr
{
}
public partial struct OptionsPageHandle
{
}
public partial struct PartitionId
{
}
public partial struct PebbleTag
{
}
public partial struct Pick
{
}
public partial struct PickFilterSlot
{
}
public partial struct PickStatusManager
{
}
public partial struct placeAirTerminalOnDuctOptionHelper
{
}
public partial struct PointSnappingHelper
{
}
public partial struct ProxyLink
{
}
public partial struct ProxyLink2
{
}
public partial struct ProxyObject
{
}
public partial struct PublicAPIMapsInitializer
{
}
public partial class PublicAPITypeMap
{
    internal static void registerPublicTypeMap(global::System.Type p0, global::System.Type p1) { }
}
public partial struct QuarryTag
{
}
public partial struct ReferenceableClass
{
    public partial struct ProxyHolder
    {
    }
}
public partial struct ReferenceCount
{
}
public partial struct RestrictDocumentChangeSetter
{
}
public partial class RevitEventArgs
{
    internal RevitEventArgs(global::Autodesk.Revit.Proxy.UI.Events.CommandEventArgsProxy p0) { }
    internal object getProxy() => default;
    public RevitEventArgs() { }
}
public partial struct ShowButtonHandlerBase
{
}
public partial struct SiftLayer
{
}
public enum SiftLayerEnums
{
}
public partial struct SIMPrep
{
}
public partial struct SketchingProperties
{
}
public partial class SnapType
{
}
public partial struct SoHandle
{
}
public partial struct SpecialParameterValue
{
}
public partial struct SpindleSlot
{
}
public partial struct StringAllocator
{
}
public partial struct tagCREATESTRUCTW
{
}
public partial struct tagRECT
{
}
public partial struct tagVARIANT
{
}
public partial struct TaskDialogImplPtr
{
}
public partial struct ThreadSafeReferenceCount
{
}
public partial struct TransactionPhase
{
}
public partial struct TranslationUtility
{
}
public partial struct tw
{
}
public partial struct UIView
{
    internal UIView(object p0) { }
}
public partial struct UndoCommitPhaseCore
{
}
public partial class Utils
{
    internal static void PopulateManaged(global::Autodesk.Revit.Proxy.DB.DocumentProxy p0, ref global::Autodesk.Revit.DB.Document p1) { }
    internal static void ConvertElectricalAnalyticalLoadSetUIDataProxyToPublic(global::Autodesk.Revit.Proxy.UI.Electrical.ElectricalAnalyticalLoadSetUIDataProxy p0, ref global::Autodesk.Revit.UI.Electrical.ElectricalAnalyticalLoadSetUIData p1) { }
    internal static void ConvertSiteLinkerUIDataProxyToPublic(global::Autodesk.Revit.Proxy.UI.SiteLinkerUIDataProxy p0, ref global::Autodesk.Revit.UI.SiteLinkerUIData p1) { }
    internal static void ConvertIfcExternalServiceUIDataProxyToPublic(global::Autodesk.Revit.Proxy.DB.IFCExternalServiceUIDataProxy p0, ref global::Autodesk.Revit.UI.IFCExternalServiceUIData p1) { }
    internal static void ConvertExternalResourceLoadDataListToPublic(global::System.Collections.Generic.IList<global::Autodesk.Revit.Proxy.DB.ExternalResourceLoadDataProxy> p0, ref global::System.Collections.Generic.IList<global::Autodesk.Revit.DB.ExternalResourceLoadData> p1, global::_api_publictype_tag_ilist p2) { }
    internal static object FileSaveDialogProxyFromString(string p0) => default;
    internal static global::Autodesk.Revit.Proxy.DB.FilterDialogProxy FilterDialogProxyFromDocument(global::Autodesk.Revit.DB.Document p0, string p1) => default;
    internal static global::Autodesk.Revit.Proxy.DB.FilterDialogProxy FilterDialogProxyFromDocument(global::Autodesk.Revit.DB.Document p0, global::Autodesk.Revit.DB.ElementId p1) => default;
    internal static object FileOpenDialogProxyFromString(string p0) => default;
    internal static void ConvertPipeFittingPressureDropUIDataProxyToPublic(global::Autodesk.Revit.Proxy.DB.PipeFittingAndAccessoryPressureDropUIDataProxy p0, ref global::Autodesk.Revit.UI.Plumbing.PipeFittingAndAccessoryPressureDropUIData p1) { }
    internal static void ConvertDuctFittingPressureDropUIDataProxyToPublic(global::Autodesk.Revit.Proxy.UI.Mechanical.DuctFittingAndAccessoryPressureDropUIDataProxy p0, ref global::Autodesk.Revit.UI.Mechanical.DuctFittingAndAccessoryPressureDropUIData p1) { }
    internal static void ConvertIfcExternalServiceUIDataProxyToPublic(global::Autodesk.Revit.Proxy.UI.IFCExternalServiceUIDataProxy p0, ref global::Autodesk.Revit.UI.IFCExternalServiceUIData p1) { }
    internal static void ConvertPipeFittingPressureDropUIDataProxyToPublic(global::Autodesk.Revit.Proxy.UI.Plumbing.PipeFittingAndAccessoryPressureDropUIDataProxy p0, ref global::Autodesk.Revit.UI.Plumbing.PipeFittingAndAccessoryPressureDropUIData p1) { }
}
public partial struct ViewSourceB
{
}
public partial struct VvHandle
{
}
public partial struct WfHandle
{
}
public partial struct WkHandle
{
}
public partial struct WrenKey
{
}
public partial struct WyHandle
{
}
public partial struct zl
{
}
public partial struct ZsHandle
{
}
