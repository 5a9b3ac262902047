// Stands in for the native C++ layer of Revit's RevitAPIUI.dll, compiled into the RevitAPIUI assembly: the native functions that Module1 calls and nothing here declares. Declarations only, default returns.
#pragma warning disable
internal unsafe partial class Module1
{
    internal static void mix(global::DockablePaneId* p0) { }
    internal static void mft(global::TransactionIdentity* p0) { }
    internal static void mej(void* p0) { }
    internal static void DestroyCalculatedParamId(global::CalculatedParamId* p0) { }
    internal static void mfq(void* p0) { }
    internal static void iys(global::NativeValueHandle* p0, global::NativeValueHandle* p1) { }
    internal static void validateManagedInstance(void* p0) { }
    internal static void* mcx(void* p0) => default;
    internal static void validateNativeInstance(void* p0) { }
    internal static void DestructDockablePaneId(global::DockablePaneId* p0) { }
    internal static void delete(global::DockablePaneId* p0, ulong p1) { }
    internal static global::Autodesk.Revit.Proxy.UI.ColorSelectionDialogProxy llx() => default;
    internal static global::Autodesk.Revit.Proxy.UI.Electrical.ElectricalAnalyticalLoadSetUIDataProxy lnc() => default;
    internal static object ConvertRevitFileInfoProxyListToPublic(object p0, ref global::System.Collections.Generic.IList<global::Autodesk.Revit.UI.RevitFileInfo> p1, object p2) => default;
    internal static object CreateSelectableInViewFilterProxy(object p0, object p1, bool p2) => default;
    internal static object CreateSelectableInViewFilterProxy(object p0, object p1) => default;
    internal static object ConvertLinkLoadResultDictionaryToProxy(object p0, ref object p1, object p2) => default;
    internal static object ConvertStringProxyListToPublic(global::System.Collections.Generic.IList<string> p0, ref global::System.Collections.Generic.IList<string> p1, object p2) => default;
    internal static object ConvertGuidStringDictionaryProxyToPublic(global::System.Collections.Generic.IDictionary<global::System.Guid, string> p0, ref global::System.Collections.Generic.IDictionary<global::System.Guid, string> p1, object p2) => default;
    internal static object ConvertGuidStringDictionaryToProxy(global::System.Collections.Generic.IDictionary<global::System.Guid, string> p0, ref global::System.Collections.Generic.IDictionary<global::System.Guid, string> p1, object p2) => default;
    internal static object ConvertStringListToProxy(global::System.Collections.Generic.IList<string> p0, ref global::System.Collections.Generic.IList<string> p1, object p2) => default;
    internal static object mhz(void* p0) => default;
    internal static void kyq(object p0, string p1) { }
    internal static object ConvertTransferredProjectStandardsEventArgsProxyToPublic(object p0, ref global::Autodesk.Revit.UI.Events.TransferredProjectStandardsEventArgs p1) => default;
    internal static object ConvertSelectionChangedEventArgsProxyToPublic(object p0, ref global::Autodesk.Revit.UI.Events.SelectionChangedEventArgs p1) => default;
    internal static object ConvertFaceBasedPlacementTypeProxyListToPublic(object p0, ref global::System.Collections.Generic.IList<global::Autodesk.Revit.UI.FaceBasedPlacementType> p1, object p2) => default;
    internal static object ConvertStringDictionaryProxyToPublic(global::System.Collections.Generic.IDictionary<string, string> p0, ref global::System.Collections.Generic.IDictionary<string, string> p1, object p2) => default;
    internal static object ConvertElementIdDictionaryToProxy(object p0, ref object p1, object p2) => default;
    internal static void DoDragDrop() { }
    internal static bool ModelPathExists(object p0) => default;
    internal static void ConvertDuctFittingPressureDropUIDataItemFromProxy(object p0, ref global::Autodesk.Revit.UI.Mechanical.DuctFittingAndAccessoryPressureDropUIDataItem p1) { }
    internal static void kpw() { }
    internal static void __ExceptionPtrDestroy(void* p0) { }
    internal static void __ExceptionPtrCopy(void* p0, void* p1) { }
    internal static void _com_issue_error(int p0) { }
    internal static void VariantInit(void* p0) { }
    internal static int VariantCopy(void* p0, void* p1) => default;
    internal static global::Autodesk.Revit.UI.RibbonPanel CreatePanelInTab(global::Autodesk.Windows.RibbonTab p0, string p1) => default;
    internal static void kls(void* p0, ulong p1) { }
    internal static sbyte* klm(ulong p0) => default;
    internal static void klj() { }
    internal static void ktc(void* p0) { }
    internal static bool mrh(void* p0, void* p1) => default;
    internal static void* jeb(void* p0) => default;
    internal static bool ProductIsRS() => default;
    internal static void kys(void* p0, string p1) { }
    internal static global::ATL.IAtlStringMgr* AfxGetStringManager() => default;
    internal static global::Autodesk.Revit.Proxy.UI.TemporaryGraphicsCommandDataProxy CreateTemporaryGraphicsCommandDataProxy() => default;
    internal static long mhp(long p0) => default;
    internal static void ReleaseUIApplicationSingleton() { }
    internal static global::Autodesk.Revit.Proxy.UI.DockablePaneStateProxy CreateDockablePaneStateProxy(global::Autodesk.Revit.UI.DockablePaneState p0) => default;
    internal static void memmove(void* p0, void* p1, ulong p2) { }
    internal static global::Autodesk.Revit.Proxy.UI.DockablePaneStateProxy CreateDockablePaneStateProxy() => default;
    internal static void delete(void* p0, ulong p1) { }
    internal static long* ijt;
    internal static long mru() => default;
    internal static void ClearApplicationList(void* p0) { }
    internal static global::Autodesk.Revit.Proxy.UI.PromptForFamilyInstancePlacementOptionsProxy NewPromptForFamilyInstancePlacementOptionsProxy(global::Autodesk.Revit.UI.PromptForFamilyInstancePlacementOptions p0) => default;
    internal static global::Autodesk.Revit.Proxy.UI.PromptForFamilyInstancePlacementOptionsProxy NewPromptForFamilyInstancePlacementOptionsProxy() => default;
    internal static global::Autodesk.Revit.Proxy.DB.RevitCommandIdProxy lpn(string p0, uint p1) => default;
    internal static bool lcg(void* p0, void* p1) => default;
    internal static void lcr(ulong p0) { }
    internal static bool lcv(void* p0, void* p1) => default;
    internal static void ldf(void* p0) { }
    internal static void ldo(void* p0) { }
    internal static void lge(void* p0, void* p1) { }
    internal static void mis(void* p0) { }
    internal static void jgt(void* p0, ref global::System.Guid p1) { }
    internal static void* mit(uint p0, ulong p1, void* p2) => default;
    internal static global::Autodesk.Revit.Proxy.UI.DockablePaneProxy CreateDockablePaneProxy(global::Autodesk.Revit.UI.DockablePane p0) => default;
    internal static global::Autodesk.Revit.Proxy.UI.DockablePaneProxy CreateDockablePaneProxy(global::Autodesk.Revit.UI.DockablePaneId p0) => default;
    internal static void mal(object p0, ref global::Autodesk.Revit.UI.RevitFileInfo p1) { }
    internal static global::Autodesk.Revit.Proxy.UI.UIDocumentProxy CreateUIDocumentProxy() => default;
    internal static void lzw(object p0, ref global::Autodesk.Revit.UI.Events.TransferredProjectStandardsEventArgs p1) { }
    internal static void lzx(object p0, ref global::Autodesk.Revit.UI.Events.SelectionChangedEventArgs p1) { }
    internal static void lgm(void* p0, void* p1, void* p2, void* p3, void* p4) { }
    internal static void lgq(void* p0, void* p1, void* p2, void* p3, void* p4) { }
    internal static long lgs(void* p0) => default;
    internal static void mtm(void* p0) { }
    internal static void mud(object p0, object p1, void* p2) { }
    internal static object mur() => default;
    internal static void muc(object p0, object p1, void* p2) { }
    internal static object muq() => default;
    internal static object mus() => default;
    internal static void ikk() { }
    internal static void ikl() { }
    internal static void iks(void* p0) { }
    internal static void ilg(void* p0) { }
    internal static void mdj(void* p0) { }
    internal static sbyte* @new(ulong p0) => default;
    internal static void delete(void* p0) { }
    internal static object mfp(void* p0) => default;
    internal static global::Autodesk.Revit.UI.IDropHandler iom(void* p0) => default;
    internal static void mel(void* p0) { }
    internal static void meb(void* p0) { }
    internal static void mek(void* p0) { }
    internal static void mdx(void* p0) { }
    internal static void ipw(void* p0) { }
    internal static void iqa(void* p0, void* p1) { }
    internal static void mem(void* p0, void* p1) { }
    internal static void mef(void* p0) { }
    internal static void imw(string p0, void* p1, object p2) { }
    internal static void iri(void* p0, ulong p1, void* p2, ulong p3) { }
    internal static void irp(void* p0) { }
    internal static void* mfv(void* p0) => default;
    internal static void mcz(void* p0, void* p1) { }
    internal static bool mgf(void* p0) => default;
    internal static void EnterCriticalSection(void* p0) { }
    internal static void LeaveCriticalSection(void* p0) { }
    internal static global::Autodesk.Revit.UI.IExternalEventHandler isy(void* p0) => default;
    internal static bool mgt(void* p0) => default;
    internal static void ixc(global::ProxyLinkRef* p0, global::ProxyLinkRef* p1) { }
    internal static void miq(object p0, object p1) { }
    internal static object apiAppInfoForWrite(void* p0) => default;
    internal static void jgo(double* p0, ulong p1, double* p2, ulong p3) { }
    internal static void iwa(void* p0) { }
    internal static bool mhw(object p0) => default;
    internal static void mhv(object p0, bool p1) { }
    internal static void mhd(void* p0) { }
    internal static void iyi(void* p0) { }
    internal static void mdn(void* p0) { }
    internal static void mhe(void* p0) { }
    internal static void mgu(void* p0) { }
    internal static void jgo(void* p0, ulong p1, void* p2, ulong p3) { }
    internal static void jmx(void* p0) { }
    internal static void joc(void* p0) { }
    internal static void joj(ref global::System.Collections.Generic.ICollection<string> p0, void* p1, object p2, object p3) { }
    internal static void jol(void* p0, void* p1, void* p2, void* p3, void* p4) { }
    internal static void joq(void* p0, void* p1, void* p2, void* p3, void* p4) { }
    internal static bool mjl(void* p0, void* p1) => default;
    internal static void kyr(void* p0, void* p1) { }
    internal static int mlk(void* p0, object p1) => default;
    internal static object mdm(void* p0) => default;
    internal static void mlr(void* p0) { }
    internal static void mlq(object p0) { }
    internal static bool mmo() => default;
    internal static void jwd(void* p0, ulong p1, void* p2, ulong p3) { }
    internal static global::CRuntimeClass* mnh() => default;
    internal static global::NativeMessageMap* jwj() => default;
    internal static global::CRuntimeClass* jwg() => default;
    internal static global::CRuntimeClass* kes() => default;
    internal static bool jyb(void* p0, void* p1) => default;
    internal static void kdp(void* p0) { }
    internal static void jzy(void* p0) { }
    internal static void kbv(void* p0) { }
    internal static void* AllocateElements(uint p0, ulong p1, void* p2) => default;
    internal static void DestroyKeyedTree(void* p0) { }
    internal static void DestroyDockablePaneIdNode(void* p0) { }
    internal static void DestroyDockablePaneData(void* p0) { }
    internal static long CreateTreeHead(void* p0) => default;
    internal static global::NativeMessageMap* GetDockablePaneThisMessageMap() => default;
    internal static global::CRuntimeClass* GetFormViewRuntimeClass() => default;
    internal static global::NativeMessageMap* GetDockableViewThisMessageMap() => default;
    internal static void* dockableFrameManager;
    internal static int CreateFormView(void* p0, void* p1) => default;
    internal static void DeleteDockablePaneInterop(void* p0, uint p1) { }
    internal static void ConvertDockablePaneStateToNative(global::Autodesk.Revit.UI.DockablePaneState p0, ref object p1, void** p2, void* p3, object p4) { }
    internal static int WindowAccessibleHitTest(void* p0, int p1, int p2, void* p3) => default;
    internal static int WindowAccessibleLocation(void* p0, global::tagVARIANT p1, int* p2, int* p3, int* p4, int* p5) => default;
    internal static int WindowAccessibleName(void* p0, global::tagVARIANT p1, char** p2) => default;
    internal static int WindowAccessibleChild(void* p0, global::tagVARIANT p1, void** p2) => default;
    internal static void DockablePaneIdProxyToNative(object p0, global::DockablePaneId* p1, object p2) { }
    internal static void DestroyMFCDlgView(void* p0) { }
    internal static void ElementIdProxyToNative(object p0, void* p1, object p2) { }
    internal static void EndDialog(void* p0, long p1) { }
    internal static global::NativeMessageMap* GetCustomOptionsPageThisMessageMap() => default;
    internal static void DestroyByteVector(void* p0) { }
    internal static byte* FillBytes(byte* p0, ulong p1, byte* p2, void* p3) => default;
    internal static void DeallocateBytes(void* p0, ulong p1) { }
    internal static byte* CopyBytesMemmove(byte* p0, byte* p1, byte* p2) => default;
    internal static void CopyBytes(byte* p0, byte* p1, byte* p2) { }
    internal static int CreateDialogFromTemplate(void* p0, ulong p1, void* p2) => default;
    internal static void* AllocateAlignedBytes(ulong p0) => default;
    internal static int DefaultWindowCreate(void* p0) => default;
    internal static void AfxTryCleanup() { }
    internal static void RaiseException(uint p0, uint p1, uint p2, object p3) { }
    internal static void AfxThrowMemoryException() { }
    internal static void AfxThrowOleException(int p0) { }
    internal static int InitCriticalSectionEx(void* p0, uint p1, uint p2) => default;
    internal static uint GetLastError() => default;
    internal static void DeleteCriticalSection(void* p0) { }
    internal static uint SysStringByteLen(char* p0) => default;
    internal static void ConvertFabricationPartSizeMapProxyToPublicCore(object p0, ref global::Autodesk.Revit.DB.Fabrication.FabricationPartSizeMap p1) { }
    internal static void ConvertPipeFittingPressureDropUIDataItemProxyToPublicCore(object p0, ref global::Autodesk.Revit.UI.Plumbing.PipeFittingAndAccessoryPressureDropUIDataItem p1) { }
    internal static void mae(object p0, ref global::Autodesk.Revit.UI.Mechanical.DuctFittingAndAccessoryPressureDropUIDataItem p1) { }
    internal static void maf(object p0, ref global::Autodesk.Revit.DB.Fabrication.FabricationPartSizeMap p1) { }
    internal static void mak(object p0, ref global::Autodesk.Revit.UI.Plumbing.PipeFittingAndAccessoryPressureDropUIDataItem p1) { }
    internal static void jcw(void* p0, void* p1) { }
    internal static global::Autodesk.Revit.ARuntimeClass* mhj() => default;
    internal static void jep(void* p0, void* p1, void* p2, void* p3, void* p4) { }
    internal static void jey(void* p0, void* p1) { }
    internal static long jfa(void* p0) => default;
    internal static void mjv(void* p0) { }
    internal static void mjk(void* p0) { }
    internal static bool jjj(void* p0, void* p1) => default;
    internal static void jmx(long p0) { }
    internal static void jmb(global::System.Collections.Generic.ICollection<string> p0, ref global::System.Collections.Generic.ICollection<string> p1, void* p2, void* p3, object p4) { }
    internal static void iwq(void* p0, string p1) { }
    internal static void RaiseException(uint p0, uint p1, int p2, object p3) { }
    internal static int ksx(void* p0, int p1, int p2) => default;
    internal static char* SysAllocStringByteLen(sbyte* p0, uint p1) => default;
    internal static char* SysAllocStringByteLen(sbyte* p0, int p1) => default;
    internal static void jaw() { }
    internal static void* jid(ulong p0) => default;
    internal static void jbz() { }
    internal static void jes(void* p0) { }
    internal static char* lcc(void* p0) => default;
    internal static void kuo(void* p0) { }
    internal static void kuq(void* p0) { }
    internal static void kur(void* p0) { }
    internal static void kuv(void* p0) { }
    internal static object kux(void* p0) => default;
    internal static void kvc(void* p0) { }
    internal static void lbx(void* p0) { }
    internal static void kvd(void* p0) { }
    internal static void laf(void* p0) { }
    internal static object lba(void* p0) => default;
    internal static void kve(void* p0) { }
    internal static void kvh(void* p0) { }
    internal static void jsk(void* p0) { }
    internal static global::System.Collections.Generic.IList<global::Autodesk.Revit.DB.Reference> ivi(object p0, global::Autodesk.Revit.UI.Selection.ObjectType p1, bool p2, global::Autodesk.Revit.DB.ISelectionFilter p3, string p4, object p5) => default;
    internal static global::System.Collections.Generic.IList<global::Autodesk.Revit.DB.Reference> ivi(object p0, global::Autodesk.Revit.UI.Selection.ObjectType p1, bool p2, global::Autodesk.Revit.DB.ISelectionFilter p3, object p4, object p5) => default;
    internal static global::System.Collections.Generic.IList<global::Autodesk.Revit.DB.Reference> ivi(object p0, global::Autodesk.Revit.UI.Selection.ObjectType p1, bool p2, object p3, string p4, object p5) => default;
    internal static global::System.Collections.Generic.IList<global::Autodesk.Revit.DB.Reference> ivi(object p0, global::Autodesk.Revit.UI.Selection.ObjectType p1, bool p2, object p3, object p4, object p5) => default;
    internal static object ConvertLinkLoadResultDictionaryToProxy(global::System.Collections.Generic.IDictionary<string, global::Autodesk.Revit.DB.LinkLoadResult> p0, ref global::System.Collections.Generic.IDictionary<string, global::Autodesk.Revit.Proxy.DB.LinkLoadResultProxy> p1, global::_api_publictype_tag_idictionary p2) => default;
    internal static object ConvertXYZProxyListToPublic(global::System.Collections.Generic.IList<global::Autodesk.Revit.Proxy.DB.XYZProxy> p0, ref global::System.Collections.Generic.IList<global::Autodesk.Revit.DB.XYZ> p1, global::_api_publictype_tag_ilist p2) => default;
    internal static object ConvertXYZListToProxy(global::System.Collections.Generic.IList<global::Autodesk.Revit.DB.XYZ> p0, ref global::System.Collections.Generic.IList<global::Autodesk.Revit.Proxy.DB.XYZProxy> p1, global::_api_publictype_tag_ilist p2) => default;
    internal static global::Autodesk.Revit.Proxy.UI.UIDocumentProxy CreateUIDocumentProxy(global::Autodesk.Revit.DB.Document p0) => default;
    internal static global::System.Collections.Generic.IList<global::Autodesk.Revit.DB.Element> ivs(object p0, global::Autodesk.Revit.DB.ISelectionFilter p1, string p2) => default;
    internal static global::System.Collections.Generic.IList<global::Autodesk.Revit.DB.Element> ivs(object p0, global::Autodesk.Revit.DB.ISelectionFilter p1, object p2) => default;
    internal static global::System.Collections.Generic.IList<global::Autodesk.Revit.DB.Element> ivs(object p0, object p1, string p2) => default;
    internal static global::System.Collections.Generic.IList<global::Autodesk.Revit.DB.Element> ivs(object p0, object p1, object p2) => default;
    internal static object ConvertSketchGalleryOptionsProxyListToPublic(object p0, ref global::System.Collections.Generic.IList<global::Autodesk.Revit.UI.SketchGalleryOptions> p1, global::_api_publictype_tag_ilist p2) => default;
    internal static object ConvertElementIdListToProxy(global::System.Collections.Generic.IList<global::Autodesk.Revit.DB.ElementId> p0, ref global::System.Collections.Generic.IList<global::Autodesk.Revit.Proxy.DB.ElementIdProxy> p1, global::_api_publictype_tag_ilist p2) => default;
    internal static object ConvertElementIdDictionaryToProxy(global::System.Collections.Generic.IDictionary<global::Autodesk.Revit.DB.ElementId, global::Autodesk.Revit.DB.ElementId> p0, ref global::System.Collections.Generic.IDictionary<global::Autodesk.Revit.Proxy.DB.ElementIdProxy, global::Autodesk.Revit.Proxy.DB.ElementIdProxy> p1, global::_api_publictype_tag_idictionary p2) => default;
    internal static object ConvertColorProxyToPublic(global::Autodesk.Revit.Proxy.DB.ColorProxy p0, ref global::Autodesk.Revit.DB.Color p1) => default;
    internal static void lbc(global::ExternalCommand* p0, ref global::Autodesk.Revit.DB.RevitAddInCommand p1) { }
    internal static global::ReferenceableClass* mcy(global::ReferenceableClass* p0) => default;
    internal static global::APIDockableFrame* jwk(global::APIDockableFrame* p0) => default;
    internal static void RegisterDockableView(void* p0, global::APIDockableView* p1) { }
    internal static int WindowAccessibleChild(global::NativeWindow* p0, global::tagVARIANT p1, global::IDispatch** p2) => default;
    internal static void ConvertExternalResourceLoadDataProxyToPublicCore(global::Autodesk.Revit.Proxy.DB.ExternalResourceLoadDataProxy p0, ref global::Autodesk.Revit.DB.ExternalResourceLoadData p1) { }
    internal static void ConvertReferenceProxyToPublicCore(global::Autodesk.Revit.Proxy.DB.ReferenceProxy p0, ref global::Autodesk.Revit.DB.Reference p1) { }
    internal static void mah(global::Autodesk.Revit.Proxy.DB.ExternalResourceLoadDataProxy p0, ref global::Autodesk.Revit.DB.ExternalResourceLoadData p1) { }
    internal static void mai(global::Autodesk.Revit.Proxy.DB.ReferenceProxy p0, ref global::Autodesk.Revit.DB.Reference p1) { }
    internal static void iuv(global::Autodesk.Revit.DB.Element* p0, ref global::Autodesk.Revit.Proxy.DB.ElementProxy p1) { }
    internal static bool mhk(global::Autodesk.Revit.AObject* p0, void* p1) => default;
    internal static void iuu(global::Autodesk.Revit.DBView* p0, ref global::Autodesk.Revit.Proxy.DB.ViewProxy p1) { }
    internal static global::Autodesk.Revit.ARuntimeClass* mhn(global::Autodesk.Revit.ARuntimeClass* p0) => default;
    internal static void jks(global::ForgeTypeId* p0, ref global::Autodesk.Revit.Proxy.DB.ForgeTypeIdProxy p1) { }
    internal static object ConvertFabricationPartSizeMapSetToProxy(global::System.Collections.Generic.ISet<global::Autodesk.Revit.DB.Fabrication.FabricationPartSizeMap> p0, ref global::System.Collections.Generic.ISet<global::Autodesk.Revit.Proxy.DB.Fabrication.FabricationPartSizeMapProxy> p1, global::_api_publictype_tag_iset p2) => default;
    internal static void lhi(global::ExternalApplication* p0, ref global::Autodesk.RevitAddIns.RevitAddInApplication p1) { }
    internal static global::EventReturnCode.Enum lkj(object p0, global::CanExecuteEventArgs* p1, global::Autodesk.Revit.UI.Events.CanExecuteEventArgs p2, global::System.Delegate p3) => default;
    internal static global::EventReturnCode.Enum lkk(object p0, global::ExecutedEventArgs* p1, global::Autodesk.Revit.UI.Events.ExecutedEventArgs p2, global::System.Delegate p3) => default;
    internal static global::EventReturnCode.Enum lkl(object p0, global::BeforeExecutedEventArgs* p1, global::Autodesk.Revit.UI.Events.BeforeExecutedEventArgs p2, global::System.Delegate p3) => default;
    internal static global::StdLib.ListSlot* jtb(global::auq* p0, global::StdLib.ListSlot* p1, global::AString* p2) => default;
    internal static global::StdLib.ListSlot* jqd(global::auq* p0) => default;
    internal static void jvz(global::SpindleSlot* p0, ref global::Autodesk.Revit.Proxy.UI.UIViewProxy p1, global::_api_proxytype_tag_owner p2) { }
    internal static global::StdLib.TreeNodeA* kaj(global::StdLib.KeyedTree* p0, global::DockablePaneId* p1) => default;
    internal static void ConvertDockablePaneStateToNative(global::Autodesk.Revit.UI.DockablePaneState p0, ref global::Autodesk.Revit.Proxy.UI.DockablePaneStateProxy p1, global::DockablePaneState** p2, global::AString* p3, global::Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy p4) { }
    internal static void ConvertDockablePaneIdToNative(global::Autodesk.Revit.UI.DockablePaneId p0, ref global::Autodesk.Revit.Proxy.UI.DockablePaneIdProxy p1, global::DockablePaneId* p2, global::AString* p3, global::Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy p4) { }
    internal static void ConvertElementIdToNative(global::Autodesk.Revit.DB.ElementId p0, ref global::Autodesk.Revit.Proxy.DB.ElementIdProxy p1, global::Autodesk.Revit.DB.ElementId* p2, global::AString* p3, global::Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy p4) { }
    internal static global::std.aax* jgb(global::aay* p0, global::std.aax* p1, global::Autodesk.Revit.DB.ElementId* p2) => default;
    internal static void jkv(global::CloudHub* p0, ref global::Autodesk.Revit.Proxy.DB.ForgeDM.CloudHubProxy p1) { }
    internal static void jky(global::CloudProject* p0, ref global::Autodesk.Revit.Proxy.DB.ForgeDM.CloudProjectProxy p1) { }
    internal static object ConvertPipeFittingPressureDropUIDataProxyToPublic(global::Autodesk.Revit.Proxy.UI.Plumbing.PipeFittingAndAccessoryPressureDropUIDataProxy p0, ref global::Autodesk.Revit.UI.Plumbing.PipeFittingAndAccessoryPressureDropUIData p1) => default;
    internal static object ConvertEntityProxyToPublic(global::Autodesk.Revit.Proxy.DB.ExtensibleStorage.EntityProxy p0, ref global::Autodesk.Revit.DB.ExtensibleStorage.Entity p1) => default;
    internal static void ConvertIfcExternalServiceUIDataProxyToPublic(global::Autodesk.Revit.Proxy.UI.IFCExternalServiceUIDataProxy p0, ref global::Autodesk.Revit.UI.IFCExternalServiceUIData p1) { }
}
