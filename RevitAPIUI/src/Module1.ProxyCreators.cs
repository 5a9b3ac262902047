/*
 * Links the public UI-layer API types to their proxy counterparts so values can move between the
 * two layers. Each Register...ProxyType method records a public-type and proxy-type pair in
 * PublicAPITypeMap. Each ..._Creator method builds a public object around a proxy object that
 * arrives typed as object. The Convert, Copy and ...FromProxy/...ToProxy helpers move single
 * objects, enums, primitives, lists, sets and dictionaries across through a ref output, turning
 * null into null where they check for it. A few methods only call a wrapper creator's create(), so
 * that native interface servers get managed wrappers; none of these methods keeps fields of its
 * own.
 */
using System;
using System.Collections.Generic;
using Autodesk.Revit.DB;
using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.Proxy.UI;
using Autodesk.Revit.Proxy.UI.Events;
using Autodesk.Revit.Proxy.UI.Plumbing;
using Autodesk.Revit.Proxy.UI.Selection;
using Autodesk.Revit.UI;
using Autodesk.Revit.UI.Events;
using Autodesk.Revit.UI.Plumbing;
using Autodesk.Revit.UI.Selection;

internal partial class Module1
{
	/// <summary>
	/// Calls the site-linker wrapper creator's create() and then returns the native constructor
	/// pointer it was given. The pointer is never read or dereferenced here, so a null pointer
	/// comes back as null and create() still runs.
	/// </summary>
	internal static unsafe NativeTypes.ISiteLinkerUIServerInterfaceWrapperCreatorConstructor* InitSiteLinkerUIWrapperCreatorPointer(NativeTypes.ISiteLinkerUIServerInterfaceWrapperCreatorConstructor* b)
	{
		ISiteLinkerUIServerInterfaceWrapperCreator.create();
		return b;
	}

	/// <summary>
	/// Calls create() on the snapping-server wrapper creator without any pointer.
	/// InitSnappingServerWrapperCreatorPointer below makes the same call, so both entry points
	/// reach the same creator.
	/// </summary>
	internal static void CreateSnappingServerWrapper()
	{
		ISnappingServerInterfaceWrapperCreator.create();
	}

	/// <summary>
	/// Pointer-passing form of CreateSnappingServerWrapper. create() runs first, and then the
	/// argument is returned unchanged, so the caller keeps the same native constructor address.
	/// </summary>
	internal static unsafe NativeTypes.ISnappingServerInterfaceWrapperCreatorConstructor* InitSnappingServerWrapperCreatorPointer(NativeTypes.ISnappingServerInterfaceWrapperCreatorConstructor* b)
	{
		ISnappingServerInterfaceWrapperCreator.create();
		return b;
	}

	/// <summary>
	/// Calls create() on the temporary-graphics handler wrapper creator; this is the pointer-free
	/// counterpart of InitTemporaryGraphicsWrapperCreatorPointer.
	/// </summary>
	internal static void CreateTemporaryGraphicsWrapper()
	{
		ITemporaryGraphicsHandlerInterfaceWrapperCreator.create();
	}

	/// <summary>
	/// Same pattern as the other Init...Pointer methods: the create() side effect happens before
	/// the unchanged pointer is returned.
	/// </summary>
	internal static unsafe NativeTypes.ITemporaryGraphicsHandlerInterfaceWrapperCreatorConstructor* InitTemporaryGraphicsWrapperCreatorPointer(NativeTypes.ITemporaryGraphicsHandlerInterfaceWrapperCreatorConstructor* b)
	{
		ITemporaryGraphicsHandlerInterfaceWrapperCreator.create();
		return b;
	}

	/// <summary>
	/// Calls create() on the view-sheet-set UI server wrapper creator; the next method makes the
	/// same call and also returns a pointer.
	/// </summary>
	internal static void CreateViewSheetSetUIWrapper()
	{
		IViewSheetSetUIServerInterfaceWrapperCreator.create();
	}

	/// <summary>
	/// Returns the given constructor pointer untouched after create() has run.
	/// </summary>
	internal static unsafe NativeTypes.IViewSheetSetUIServerInterfaceWrapperCreatorConstructor* InitViewSheetSetUIWrapperCreatorPointer(NativeTypes.IViewSheetSetUIServerInterfaceWrapperCreatorConstructor* b)
	{
		IViewSheetSetUIServerInterfaceWrapperCreator.create();
		return b;
	}

	/// <summary>
	/// Creator paired with the IdlingEventArgs registration below. The proxy arrives as a plain
	/// object and is passed straight to the IdlingEventArgs constructor, with no type check in
	/// between.
	/// </summary>
	internal static object IdlingEventArgs_IdlingEventArgsProxy_Creator(object pProxy)
	{
		return new IdlingEventArgs(pProxy);
	}

	/// <summary>
	/// Records IdlingEventArgs against IdlingEventArgsProxy. The public type is the first argument
	/// and the proxy type the second, the same order every Register...ProxyType method in this
	/// class uses.
	/// </summary>
	internal static void RegisterIdlingEventArgsProxyType()
	{
		Type type = typeof(IdlingEventArgsProxy);
		PublicAPITypeMap.registerPublicTypeMap(typeof(IdlingEventArgs), type);
	}

	/// <summary>
	/// Only the type pair is recorded here; no creator method for LicensingUtils sits beside it,
	/// unlike most registrations.
	/// </summary>
	internal static void RegisterLicensingUtilsProxyType()
	{
		Type type = typeof(LicensingUtilsProxy);
		PublicAPITypeMap.registerPublicTypeMap(typeof(LicensingUtils), type);
	}

	/// <summary>
	/// Wraps a selection proxy in a new public Selection. Each call builds a fresh object, so two
	/// calls with the same proxy give two distinct Selection instances.
	/// </summary>
	internal static object Selection_SelectionProxy_Creator(object pProxy)
	{
		return new Selection(pProxy);
	}

	/// <summary>
	/// Pairs Selection with SelectionProxy in PublicAPITypeMap.
	/// </summary>
	internal static void RegisterSelectionProxyType()
	{
		Type type = typeof(SelectionProxy);
		PublicAPITypeMap.registerPublicTypeMap(typeof(Selection), type);
	}

	/// <summary>
	/// Builds the public pressure-drop data item from its proxy. It is used alongside the
	/// collection-level creator two methods down.
	/// </summary>
	internal static object PipeFittingAndAccessoryPressureDropUIDataItem_PipeFittingAndAccessoryPressureDropUIDataItemProxy_Creator(object pProxy)
	{
		return new PipeFittingAndAccessoryPressureDropUIDataItem(pProxy);
	}

	/// <summary>
	/// Registers the item-level pipe pressure-drop pair, separate from the collection-level pair
	/// registered below.
	/// </summary>
	internal static void RegisterPipeFittingAndAccessoryPressureDropUIDataItemProxyType()
	{
		Type type = typeof(PipeFittingAndAccessoryPressureDropUIDataItemProxy);
		PublicAPITypeMap.registerPublicTypeMap(typeof(PipeFittingAndAccessoryPressureDropUIDataItem), type);
	}

	/// <summary>
	/// Wraps the collection-level pipe fitting and accessory pressure-drop proxy.
	/// </summary>
	internal static object PipeFittingAndAccessoryPressureDropUIData_PipeFittingAndAccessoryPressureDropUIDataProxy_Creator(object pProxy)
	{
		return new PipeFittingAndAccessoryPressureDropUIData(pProxy);
	}

	internal static void RegisterPipeFittingAndAccessoryPressureDropUIDataProxyType()
	{
		Type type = typeof(PipeFittingAndAccessoryPressureDropUIDataProxy);
		PublicAPITypeMap.registerPublicTypeMap(typeof(PipeFittingAndAccessoryPressureDropUIData), type);
	}

	/// <summary>
	/// Creator for ProjectBrowserOptions; the constructor receives the proxy object as given.
	/// </summary>
	internal static object ProjectBrowserOptions_ProjectBrowserOptionsProxy_Creator(object pProxy)
	{
		return new ProjectBrowserOptions(pProxy);
	}

	internal static void RegisterProjectBrowserOptionsProxyType()
	{
		Type type = typeof(ProjectBrowserOptionsProxy);
		PublicAPITypeMap.registerPublicTypeMap(typeof(ProjectBrowserOptions), type);
	}

	/// <summary>
	/// Creator for the family-instance placement prompt options.
	/// </summary>
	internal static object PromptForFamilyInstancePlacementOptions_PromptForFamilyInstancePlacementOptionsProxy_Creator(object pProxy)
	{
		return new PromptForFamilyInstancePlacementOptions(pProxy);
	}

	internal static void RegisterPromptForFamilyInstancePlacementOptionsProxyType()
	{
		Type type = typeof(PromptForFamilyInstancePlacementOptionsProxy);
		PublicAPITypeMap.registerPublicTypeMap(typeof(PromptForFamilyInstancePlacementOptions), type);
	}

	/// <summary>
	/// Creator for RevitFileInfo, paired with its registration just below.
	/// </summary>
	internal static object RevitFileInfo_RevitFileInfoProxy_Creator(object pProxy)
	{
		return new RevitFileInfo(pProxy);
	}

	internal static void RegisterRevitFileInfoProxyType()
	{
		Type type = typeof(RevitFileInfoProxy);
		PublicAPITypeMap.registerPublicTypeMap(typeof(RevitFileInfo), type);
	}

	/// <summary>
	/// Type-pair registration only; RecentFileProvider has no creator beside it.
	/// </summary>
	internal static void RegisterRecentFileProviderProxyType()
	{
		Type type = typeof(RecentFileProviderProxy);
		PublicAPITypeMap.registerPublicTypeMap(typeof(RecentFileProvider), type);
	}

	/// <summary>
	/// Wraps a command-id proxy; RevitCommandId values reaching managed code from the proxy layer
	/// come through here.
	/// </summary>
	internal static object RevitCommandId_RevitCommandIdProxy_Creator(object pProxy)
	{
		return new RevitCommandId(pProxy);
	}

	internal static void RegisterRevitCommandIdProxyType()
	{
		Type type = typeof(RevitCommandIdProxy);
		PublicAPITypeMap.registerPublicTypeMap(typeof(RevitCommandId), type);
	}

	/// <summary>
	/// Creator for ribbon button options.
	/// </summary>
	internal static object RibbonButtonOptions_RibbonButtonOptionsProxy_Creator(object pProxy)
	{
		return new RibbonButtonOptions(pProxy);
	}

	internal static void RegisterRibbonButtonOptionsProxyType()
	{
		Type type = typeof(RibbonButtonOptionsProxy);
		PublicAPITypeMap.registerPublicTypeMap(typeof(RibbonButtonOptions), type);
	}

	/// <summary>
	/// Another registration without a creator, like the other ...Utils types in this class.
	/// </summary>
	internal static void RegisterRevitLinkUIUtilsProxyType()
	{
		Type type = typeof(RevitLinkUIUtilsProxy);
		PublicAPITypeMap.registerPublicTypeMap(typeof(RevitLinkUIUtils), type);
	}

	/// <summary>
	/// Creator for the selectable-in-view filter.
	/// </summary>
	internal static object SelectableInViewFilter_SelectableInViewFilterProxy_Creator(object pProxy)
	{
		return new SelectableInViewFilter(pProxy);
	}

	internal static void RegisterSelectableInViewFilterProxyType()
	{
		Type type = typeof(SelectableInViewFilterProxy);
		PublicAPITypeMap.registerPublicTypeMap(typeof(SelectableInViewFilter), type);
	}

	/// <summary>
	/// Wraps the selection-changed event arguments proxy into the public event-args object.
	/// </summary>
	internal static object SelectionChangedEventArgs_SelectionChangedEventArgsProxy_Creator(object pProxy)
	{
		return new SelectionChangedEventArgs(pProxy);
	}

	internal static void RegisterSelectionChangedEventArgsProxyType()
	{
		Type type = typeof(SelectionChangedEventArgsProxy);
		PublicAPITypeMap.registerPublicTypeMap(typeof(SelectionChangedEventArgs), type);
	}

	/// <summary>
	/// Creator for SelectionUIOptions.
	/// </summary>
	internal static object SelectionUIOptions_SelectionUIOptionsProxy_Creator(object pProxy)
	{
		return new SelectionUIOptions(pProxy);
	}

	internal static void RegisterSelectionUIOptionsProxyType()
	{
		Type type = typeof(SelectionUIOptionsProxy);
		PublicAPITypeMap.registerPublicTypeMap(typeof(SelectionUIOptions), type);
	}

	/// <summary>
	/// Creator for the site-linker UI data. It pairs with the site-linker wrapper creator triggered
	/// at the top of this class.
	/// </summary>
	internal static object SiteLinkerUIData_SiteLinkerUIDataProxy_Creator(object pProxy)
	{
		return new SiteLinkerUIData(pProxy);
	}

	internal static void RegisterSiteLinkerUIDataProxyType()
	{
		Type type = typeof(SiteLinkerUIDataProxy);
		PublicAPITypeMap.registerPublicTypeMap(typeof(SiteLinkerUIData), type);
	}

	/// <summary>
	/// Creator for the snapping service data, the counterpart of the snapping-server wrapper
	/// creator above.
	/// </summary>
	internal static object SnappingServiceData_SnappingServiceDataProxy_Creator(object pProxy)
	{
		return new SnappingServiceData(pProxy);
	}

	internal static void RegisterSnappingServiceDataProxyType()
	{
		Type type = typeof(SnappingServiceDataProxy);
		PublicAPITypeMap.registerPublicTypeMap(typeof(SnappingServiceData), type);
	}

	/// <summary>
	/// Registration only, for TableViewUIUtils.
	/// </summary>
	internal static void RegisterTableViewUIUtilsProxyType()
	{
		Type type = typeof(TableViewUIUtilsProxy);
		PublicAPITypeMap.registerPublicTypeMap(typeof(TableViewUIUtils), type);
	}

	/// <summary>
	/// Creator for the temporary-graphics command data, related to the temporary-graphics handler
	/// wrapper above.
	/// </summary>
	internal static object TemporaryGraphicsCommandData_TemporaryGraphicsCommandDataProxy_Creator(object pProxy)
	{
		return new TemporaryGraphicsCommandData(pProxy);
	}

	internal static void RegisterTemporaryGraphicsCommandDataProxyType()
	{
		Type type = typeof(TemporaryGraphicsCommandDataProxy);
		PublicAPITypeMap.registerPublicTypeMap(typeof(TemporaryGraphicsCommandData), type);
	}

	/// <summary>
	/// Creator for text editor options.
	/// </summary>
	internal static object TextEditorOptions_TextEditorOptionsProxy_Creator(object pProxy)
	{
		return new TextEditorOptions(pProxy);
	}

	internal static void RegisterTextEditorOptionsProxyType()
	{
		Type type = typeof(TextEditorOptionsProxy);
		PublicAPITypeMap.registerPublicTypeMap(typeof(TextEditorOptions), type);
	}

	/// <summary>
	/// Creator for thin-lines options.
	/// </summary>
	internal static object ThinLinesOptions_ThinLinesOptionsProxy_Creator(object pProxy)
	{
		return new ThinLinesOptions(pProxy);
	}

	internal static void RegisterThinLinesOptionsProxyType()
	{
		Type type = typeof(ThinLinesOptionsProxy);
		PublicAPITypeMap.registerPublicTypeMap(typeof(ThinLinesOptions), type);
	}

	/// <summary>
	/// Creator for the event raised before project standards are transferred; the past-tense
	/// counterpart follows.
	/// </summary>
	internal static object TransferringProjectStandardsEventArgs_TransferringProjectStandardsEventArgsProxy_Creator(object pProxy)
	{
		return new TransferringProjectStandardsEventArgs(pProxy);
	}

	internal static void RegisterTransferringProjectStandardsEventArgsProxyType()
	{
		Type type = typeof(TransferringProjectStandardsEventArgsProxy);
		PublicAPITypeMap.registerPublicTypeMap(typeof(TransferringProjectStandardsEventArgs), type);
	}

	/// <summary>
	/// Creator for the event raised after project standards are transferred.
	/// </summary>
	internal static object TransferredProjectStandardsEventArgs_TransferredProjectStandardsEventArgsProxy_Creator(object pProxy)
	{
		return new TransferredProjectStandardsEventArgs(pProxy);
	}

	internal static void RegisterTransferredProjectStandardsEventArgsProxyType()
	{
		Type type = typeof(TransferredProjectStandardsEventArgsProxy);
		PublicAPITypeMap.registerPublicTypeMap(typeof(TransferredProjectStandardsEventArgs), type);
	}

	/// <summary>
	/// Turns a public cloud-open callback into the proxy base type, in one of three ways. Null maps
	/// to null. An object that is not an IOpenFromCloudCallbackProxy gets a managed wrapper built
	/// for it. An object that already is one hands back the proxy it already holds, so no second
	/// wrapper is created.
	/// </summary>
	internal static void ConvertOpenFromCloudCallbackToProxy(Autodesk.Revit.DB.IOpenFromCloudCallback pPublic, ref Autodesk.Revit.Proxy.DB.IOpenFromCloudCallbackBase pProxy)
	{
		// Null has to be handled first, because the later branches would treat a null reference as
		// an object that is not a proxy.
		if (pPublic == null)
		{
			pProxy = null;
		}
		else if (object.ReferenceEquals(pPublic as Autodesk.Revit.DB.IOpenFromCloudCallbackProxy, null))
		{
			// Looks up a wrapper creator keyed by the public interface type. The `as` cast leaves
			// pProxy null if the returned wrapper is not an IOpenFromCloudCallbackBase, rather
			// than throwing.
			pProxy = (MapOfManagedWrapperCreators.createManagedWrapper((object)pPublic, typeof(Autodesk.Revit.DB.IOpenFromCloudCallback)) as Autodesk.Revit.Proxy.DB.IOpenFromCloudCallbackBase);
		}
		else
		{
			// The earlier ReferenceEquals test proves this cast succeeds. Going through object
			// avoids a direct interface-to-interface cast.
			Autodesk.Revit.DB.IOpenFromCloudCallbackProxy iOpenFromCloudCallbackProxy = (Autodesk.Revit.DB.IOpenFromCloudCallbackProxy)(object)pPublic;
			pProxy = iOpenFromCloudCallbackProxy.getProxyAsIOpenFromCloudCallbackBase();
		}
	}

	/// <summary>
	/// Wraps an application proxy in a new UIApplication.
	/// </summary>
	internal static object UIApplication_UIApplicationProxy_Creator(object pProxy)
	{
		return new UIApplication(pProxy);
	}

	internal static void RegisterUIApplicationProxyType()
	{
		Type type = typeof(UIApplicationProxy);
		PublicAPITypeMap.registerPublicTypeMap(typeof(UIApplication), type);
	}

	/// <summary>
	/// Wraps a document proxy in a new UIDocument.
	/// </summary>
	internal static object UIDocument_UIDocumentProxy_Creator(object pProxy)
	{
		return new UIDocument(pProxy);
	}

	internal static void RegisterUIDocumentProxyType()
	{
		Type type = typeof(UIDocumentProxy);
		PublicAPITypeMap.registerPublicTypeMap(typeof(UIDocument), type);
	}

	/// <summary>
	/// Registration only; both UIFabricationUtils and the next UIPlumbingUtils pair have no creator
	/// here.
	/// </summary>
	internal static void RegisterUIFabricationUtilsProxyType()
	{
		Type type = typeof(UIFabricationUtilsProxy);
		PublicAPITypeMap.registerPublicTypeMap(typeof(UIFabricationUtils), type);
	}

	internal static void RegisterUIPlumbingUtilsProxyType()
	{
		Type type = typeof(UIPlumbingUtilsProxy);
		PublicAPITypeMap.registerPublicTypeMap(typeof(UIPlumbingUtils), type);
	}

	/// <summary>
	/// Creator for UISaveAsOptions.
	/// </summary>
	internal static object UISaveAsOptions_UISaveAsOptionsProxy_Creator(object pProxy)
	{
		return new UISaveAsOptions(pProxy);
	}

	internal static void RegisterUISaveAsOptionsProxyType()
	{
		Type type = typeof(UISaveAsOptionsProxy);
		PublicAPITypeMap.registerPublicTypeMap(typeof(UISaveAsOptions), type);
	}

	/// <summary>
	/// Creator for UIView.
	/// </summary>
	internal static object UIView_UIViewProxy_Creator(object pProxy)
	{
		return new UIView(pProxy);
	}

	internal static void RegisterUIViewProxyType()
	{
		Type type = typeof(UIViewProxy);
		PublicAPITypeMap.registerPublicTypeMap(typeof(UIView), type);
	}

	/// <summary>
	/// Creator for view-activated event args; ViewActivating below is the event raised before
	/// activation.
	/// </summary>
	internal static object ViewActivatedEventArgs_ViewActivatedEventArgsProxy_Creator(object pProxy)
	{
		return new ViewActivatedEventArgs(pProxy);
	}

	internal static void RegisterViewActivatedEventArgsProxyType()
	{
		Type type = typeof(ViewActivatedEventArgsProxy);
		PublicAPITypeMap.registerPublicTypeMap(typeof(ViewActivatedEventArgs), type);
	}

	internal static object ViewActivatingEventArgs_ViewActivatingEventArgsProxy_Creator(object pProxy)
	{
		return new ViewActivatingEventArgs(pProxy);
	}

	internal static void RegisterViewActivatingEventArgsProxyType()
	{
		Type type = typeof(ViewActivatingEventArgsProxy);
		PublicAPITypeMap.registerPublicTypeMap(typeof(ViewActivatingEventArgs), type);
	}

	/// <summary>
	/// Creator for ViewSheetSetUI, the type whose server wrapper creator is triggered near the top
	/// of this class.
	/// </summary>
	internal static object ViewSheetSetUI_ViewSheetSetUIProxy_Creator(object pProxy)
	{
		return new ViewSheetSetUI(pProxy);
	}

	internal static void RegisterViewSheetSetUIProxyType()
	{
		Type type = typeof(ViewSheetSetUIProxy);
		PublicAPITypeMap.registerPublicTypeMap(typeof(ViewSheetSetUI), type);
	}

	/// <summary>
	/// Creator for the view-sheet-set UI data passed to that server.
	/// </summary>
	internal static object ViewSheetSetUIData_ViewSheetSetUIDataProxy_Creator(object pProxy)
	{
		return new ViewSheetSetUIData(pProxy);
	}

	internal static void RegisterViewSheetSetUIDataProxyType()
	{
		Type type = typeof(ViewSheetSetUIDataProxy);
		PublicAPITypeMap.registerPublicTypeMap(typeof(ViewSheetSetUIData), type);
	}

	/// <summary>
	/// Converts by numeric value. A C# enum cast copies the underlying number without checking that
	/// it names a member, so both enums must keep the same values; for example, a public member
	/// with value 2 becomes the proxy member whose value is 2.
	/// </summary>
	internal static void ConvertUIThemeToProxy(Autodesk.Revit.UI.UITheme pPublicObj, ref Autodesk.Revit.Proxy.UI.UIThemeProxy pProxyObj)
	{
		pProxyObj = (UIThemeProxy)pPublicObj;
	}

	/// <summary>
	/// Strings are immutable, so sharing the reference is enough, and null passes through as null.
	/// </summary>
	internal static void CopyStringFromProxy(string pProxyObj, ref string pPublicObj)
	{
		pPublicObj = pProxyObj;
	}

	/// <summary>
	/// The reverse of ConvertUIThemeToProxy, and it relies on the same value correspondence.
	/// </summary>
	internal static void ConvertUIThemeFromProxy(Autodesk.Revit.Proxy.UI.UIThemeProxy pProxyObj, ref Autodesk.Revit.UI.UITheme pPublicObj)
	{
		pPublicObj = (UITheme)pProxyObj;
	}

	/// <summary>
	/// Hands the work to ConvertColorProxyToPublic; any null handling in this direction is left to
	/// that helper.
	/// </summary>
	internal static void ConvertColorFromProxy(Autodesk.Revit.Proxy.DB.ColorProxy pProxyObj, ref Autodesk.Revit.DB.Color pPublicObj)
	{
		ConvertColorProxyToPublic(pProxyObj, ref pPublicObj);
	}

	/// <summary>
	/// Null maps to null. Otherwise the proxy comes from the APIObject base, and the `as` cast
	/// gives null if that proxy is not a ColorProxy.
	/// </summary>
	internal static void ConvertColorToProxy(Autodesk.Revit.DB.Color pPublicObj, ref Autodesk.Revit.Proxy.DB.ColorProxy pProxyObj)
	{
		if (pPublicObj == null)
		{
			pProxyObj = null;
		}
		else
		{
			pProxyObj = ((APIObject)pPublicObj).getProxy() as Autodesk.Revit.Proxy.DB.ColorProxy;
		}
	}

	/// <summary>
	/// Enum cast by value from the dialog-result proxy.
	/// </summary>
	internal static void ConvertItemSelectionDialogResultFromProxy(Autodesk.Revit.Proxy.UI.ItemSelectionDialogResultProxy pProxyObj, ref Autodesk.Revit.UI.ItemSelectionDialogResult pPublicObj)
	{
		pPublicObj = (ItemSelectionDialogResult)pProxyObj;
	}

	/// <summary>
	/// Value copy; an int needs no conversion between the layers.
	/// </summary>
	internal static void CopyIntFromProxy(int pProxyObj, ref int pPublicObj)
	{
		pPublicObj = pProxyObj;
	}

	internal static void CopyIntToProxy(int pPublicObj, ref int pProxyObj)
	{
		pProxyObj = pPublicObj;
	}

	/// <summary>
	/// Null maps to null; otherwise the document's own getProxy() result is used directly, with no
	/// cast.
	/// </summary>
	internal static void ConvertDocumentToProxy(Autodesk.Revit.DB.Document pPublicObj, ref Autodesk.Revit.Proxy.DB.DocumentProxy pProxyObj)
	{
		if (pPublicObj == null)
		{
			pProxyObj = null;
		}
		else
		{
			pProxyObj = pPublicObj.getProxy();
		}
	}

	/// <summary>
	/// Hands off to ConvertDockablePaneIdProxyToPublic.
	/// </summary>
	internal static void ConvertDockablePaneIdFromProxy(Autodesk.Revit.Proxy.UI.DockablePaneIdProxy pProxyObj, ref Autodesk.Revit.UI.DockablePaneId pPublicObj)
	{
		ConvertDockablePaneIdProxyToPublic(pProxyObj, ref pPublicObj);
	}

	/// <summary>
	/// Both DockPosition directions are plain numeric casts, so a value with no named member passes
	/// through unchanged.
	/// </summary>
	internal static void ConvertDockPositionFromProxy(Autodesk.Revit.Proxy.UI.DockPositionProxy pProxyObj, ref Autodesk.Revit.UI.DockPosition pPublicObj)
	{
		pPublicObj = (DockPosition)pProxyObj;
	}

	internal static void ConvertDockPositionToProxy(Autodesk.Revit.UI.DockPosition pPublicObj, ref Autodesk.Revit.Proxy.UI.DockPositionProxy pProxyObj)
	{
		pProxyObj = (DockPositionProxy)pPublicObj;
	}

	/// <summary>
	/// Hands off to ConvertRectangleProxyToPublic.
	/// </summary>
	internal static void ConvertRectangleFromProxy(Autodesk.Revit.Proxy.DB.RectangleProxy pProxyObj, ref Autodesk.Revit.DB.Rectangle pPublicObj)
	{
		ConvertRectangleProxyToPublic(pProxyObj, ref pPublicObj);
	}

	/// <summary>
	/// Same null check as the other object-to-proxy helpers; a non-null Rectangle supplies its own
	/// proxy.
	/// </summary>
	internal static void ConvertRectangleToProxy(Autodesk.Revit.DB.Rectangle pPublicObj, ref Autodesk.Revit.Proxy.DB.RectangleProxy pProxyObj)
	{
		if (pPublicObj == null)
		{
			pProxyObj = null;
		}
		else
		{
			pProxyObj = pPublicObj.getProxy();
		}
	}

	/// <summary>
	/// Null maps to null; otherwise the pane's existing proxy is returned.
	/// </summary>
	internal static void ConvertDockablePaneToProxy(Autodesk.Revit.UI.DockablePane pPublicObj, ref Autodesk.Revit.Proxy.UI.DockablePaneProxy pProxyObj)
	{
		if (pPublicObj == null)
		{
			pProxyObj = null;
		}
		else
		{
			pProxyObj = pPublicObj.getProxy();
		}
	}

	/// <summary>
	/// Hands off to ConvertDoubleClickOptionsProxyToPublic.
	/// </summary>
	internal static void ConvertDoubleClickOptionsFromProxy(Autodesk.Revit.Proxy.UI.DoubleClickOptionsProxy pProxyObj, ref Autodesk.Revit.UI.DoubleClickOptions pPublicObj)
	{
		ConvertDoubleClickOptionsProxyToPublic(pProxyObj, ref pPublicObj);
	}

	/// <summary>
	/// Only the to-proxy direction exists for DoubleClickTarget here; it is a numeric cast.
	/// </summary>
	internal static void ConvertDoubleClickTargetToProxy(Autodesk.Revit.UI.DoubleClickTarget pPublicObj, ref Autodesk.Revit.Proxy.UI.DoubleClickTargetProxy pProxyObj)
	{
		pProxyObj = (DoubleClickTargetProxy)pPublicObj;
	}

	/// <summary>
	/// DoubleClickAction has both directions, each a value cast.
	/// </summary>
	internal static void ConvertDoubleClickActionFromProxy(Autodesk.Revit.Proxy.UI.DoubleClickActionProxy pProxyObj, ref Autodesk.Revit.UI.DoubleClickAction pPublicObj)
	{
		pPublicObj = (DoubleClickAction)pProxyObj;
	}

	internal static void ConvertDoubleClickActionToProxy(Autodesk.Revit.UI.DoubleClickAction pPublicObj, ref Autodesk.Revit.Proxy.UI.DoubleClickActionProxy pProxyObj)
	{
		pProxyObj = (DoubleClickActionProxy)pPublicObj;
	}

	/// <summary>
	/// Hands off to ConvertEntityProxyToPublic for extensible-storage entities.
	/// </summary>
	internal static void ConvertEntityFromProxy(Autodesk.Revit.Proxy.DB.ExtensibleStorage.EntityProxy pProxyObj, ref Autodesk.Revit.DB.ExtensibleStorage.Entity pPublicObj)
	{
		ConvertEntityProxyToPublic(pProxyObj, ref pPublicObj);
	}

	/// <summary>
	/// Null maps to null; otherwise the entity's proxy is used.
	/// </summary>
	internal static void ConvertEntityToProxy(Autodesk.Revit.DB.ExtensibleStorage.Entity pPublicObj, ref Autodesk.Revit.Proxy.DB.ExtensibleStorage.EntityProxy pProxyObj)
	{
		if (pPublicObj == null)
		{
			pProxyObj = null;
		}
		else
		{
			pProxyObj = pPublicObj.getProxy();
		}
	}

	/// <summary>
	/// Hands off to ConvertDuctFittingAndAccessoryDataProxyToPublic.
	/// </summary>
	internal static void ConvertDuctFittingAndAccessoryDataFromProxy(Autodesk.Revit.Proxy.DB.Mechanical.DuctFittingAndAccessoryDataProxy pProxyObj, ref Autodesk.Revit.DB.Mechanical.DuctFittingAndAccessoryData pPublicObj)
	{
		ConvertDuctFittingAndAccessoryDataProxyToPublic(pProxyObj, ref pPublicObj);
	}

	internal static void ConvertUnitsFromProxy(Autodesk.Revit.Proxy.DB.UnitsProxy pProxyObj, ref Autodesk.Revit.DB.Units pPublicObj)
	{
		ConvertUnitsProxyToPublic(pProxyObj, ref pPublicObj);
	}

	/// <summary>
	/// The default tag struct carries no data. It only selects the IList overload of the helper it
	/// is passed to.
	/// </summary>
	internal static void ConvertDuctFittingPressureDropUIDataItemListFromProxy(IList<Autodesk.Revit.Proxy.UI.Mechanical.DuctFittingAndAccessoryPressureDropUIDataItemProxy> pProxyObj, ref IList<Autodesk.Revit.UI.Mechanical.DuctFittingAndAccessoryPressureDropUIDataItem> pPublicObj)
	{
		_api_publictype_tag_ilist pFlag = default(_api_publictype_tag_ilist);
		ToPublicDuctFittingPressureDropItemList(pProxyObj, ref pPublicObj, pFlag);
	}

	/// <summary>
	/// Maps each proxy key and value to public ElementIds through the IDictionary-tagged helper.
	/// </summary>
	internal static void ConvertElementIdDictionaryFromProxy(IDictionary<Autodesk.Revit.Proxy.DB.ElementIdProxy, Autodesk.Revit.Proxy.DB.ElementIdProxy> pProxyObj, ref IDictionary<Autodesk.Revit.DB.ElementId, Autodesk.Revit.DB.ElementId> pPublicObj)
	{
		_api_publictype_tag_idictionary pFlag = default(_api_publictype_tag_idictionary);
		ConvertElementIdDictionaryToPublic(pProxyObj, ref pPublicObj, pFlag);
	}

	/// <summary>
	/// The tag argument matters here: it makes this call resolve to the three-parameter overload of
	/// the same name. Without it, the call would resolve back to this method and recurse.
	/// </summary>
	internal static void ConvertElementIdSetToProxy(ISet<Autodesk.Revit.DB.ElementId> pPublicObj, ref ISet<Autodesk.Revit.Proxy.DB.ElementIdProxy> pProxyObj)
	{
		_api_publictype_tag_iset pFlag = default(_api_publictype_tag_iset);
		ConvertElementIdSetToProxy(pPublicObj, ref pProxyObj, pFlag);
	}

	/// <summary>
	/// Set conversion through the ISet-tagged helper.
	/// </summary>
	internal static void ConvertElementIdSetFromProxy(ISet<Autodesk.Revit.Proxy.DB.ElementIdProxy> pProxyObj, ref ISet<Autodesk.Revit.DB.ElementId> pPublicObj)
	{
		_api_publictype_tag_iset pFlag = default(_api_publictype_tag_iset);
		ConvertElementIdProxySetToPublic(pProxyObj, ref pPublicObj, pFlag);
	}

	/// <summary>
	/// Enum cast by value for the fabrication part browser operation.
	/// </summary>
	internal static void ConvertFabricationPartBrowserOperationFromProxy(Autodesk.Revit.Proxy.UI.Events.FabricationPartBrowserOperationProxy pProxyObj, ref Autodesk.Revit.UI.Events.FabricationPartBrowserOperation pPublicObj)
	{
		pPublicObj = (FabricationPartBrowserOperation)pProxyObj;
	}

	/// <summary>
	/// Only the keys need conversion; the int values are unchanged types.
	/// </summary>
	internal static void ConvertElementIdIntDictionaryFromProxy(IDictionary<Autodesk.Revit.Proxy.DB.ElementIdProxy, int> pProxyObj, ref IDictionary<Autodesk.Revit.DB.ElementId, int> pPublicObj)
	{
		_api_publictype_tag_idictionary pFlag = default(_api_publictype_tag_idictionary);
		ConvertElementIdIntDictionaryToPublic(pProxyObj, ref pPublicObj, pFlag);
	}

	/// <summary>
	/// The element type is the same on both sides, yet the set still goes through CopyIntSet
	/// instead of sharing the proxy's set reference.
	/// </summary>
	internal static void CopyIntSetFromProxy(ISet<int> pProxyObj, ref ISet<int> pPublicObj)
	{
		_api_publictype_tag_iset pFlag = default(_api_publictype_tag_iset);
		CopyIntSet(pProxyObj, ref pPublicObj, pFlag);
	}

	/// <summary>
	/// The dictionary values are sets, so each value needs a set conversion as well as the key
	/// conversion; ConvertElementIdSetDictionaryToPublic does this work.
	/// </summary>
	internal static void ConvertElementIdSetDictionaryFromProxy(IDictionary<Autodesk.Revit.Proxy.DB.ElementIdProxy, ISet<Autodesk.Revit.Proxy.DB.ElementIdProxy>> pProxyObj, ref IDictionary<Autodesk.Revit.DB.ElementId, ISet<Autodesk.Revit.DB.ElementId>> pPublicObj)
	{
		_api_publictype_tag_idictionary pFlag = default(_api_publictype_tag_idictionary);
		ConvertElementIdSetDictionaryToPublic(pProxyObj, ref pPublicObj, pFlag);
	}

	/// <summary>
	/// Same dictionary-of-sets shape as the previous method, applied to fabrication part size maps.
	/// </summary>
	internal static void ConvertFabricationPartSizeMapDictionaryFromProxy(IDictionary<Autodesk.Revit.Proxy.DB.Fabrication.FabricationPartSizeMapProxy, ISet<Autodesk.Revit.Proxy.DB.Fabrication.FabricationPartSizeMapProxy>> pProxyObj, ref IDictionary<Autodesk.Revit.DB.Fabrication.FabricationPartSizeMap, ISet<Autodesk.Revit.DB.Fabrication.FabricationPartSizeMap>> pPublicObj)
	{
		_api_publictype_tag_idictionary pFlag = default(_api_publictype_tag_idictionary);
		ConvertFabricationPartSizeMapSetDictionaryToPublic(pProxyObj, ref pPublicObj, pFlag);
	}

	/// <summary>
	/// Value cast for the connector domain type.
	/// </summary>
	internal static void ConvertConnectorDomainTypeFromProxy(Autodesk.Revit.Proxy.DB.ConnectorDomainTypeProxy pProxyObj, ref Autodesk.Revit.DB.ConnectorDomainType pPublicObj)
	{
		pPublicObj = (ConnectorDomainType)pProxyObj;
	}

	/// <summary>
	/// Converts a set of enum proxies by way of the ISet-tagged helper.
	/// </summary>
	internal static void ConvertConnectorProfileTypeSetFromProxy(ISet<Autodesk.Revit.Proxy.DB.ConnectorProfileTypeProxy> pProxyObj, ref ISet<Autodesk.Revit.DB.ConnectorProfileType> pPublicObj)
	{
		_api_publictype_tag_iset pFlag = default(_api_publictype_tag_iset);
		ConvertConnectorProfileTypeSetToPublic(pProxyObj, ref pPublicObj, pFlag);
	}

	internal static void ConvertFabricationPartSizeMapSetFromProxy(ISet<Autodesk.Revit.Proxy.DB.Fabrication.FabricationPartSizeMapProxy> pProxyObj, ref ISet<Autodesk.Revit.DB.Fabrication.FabricationPartSizeMap> pPublicObj)
	{
		_api_publictype_tag_iset pFlag = default(_api_publictype_tag_iset);
		ConvertFabricationPartSizeMapSetToPublic(pProxyObj, ref pPublicObj, pFlag);
	}

	/// <summary>
	/// The proxy comes from the Element base, and the `as` cast yields null if it is not a
	/// ViewProxy.
	/// </summary>
	internal static void ConvertViewToProxy(Autodesk.Revit.DB.View pPublicObj, ref Autodesk.Revit.Proxy.DB.ViewProxy pProxyObj)
	{
		if (pPublicObj == null)
		{
			pProxyObj = null;
		}
		else
		{
			pProxyObj = ((Element)pPublicObj).getProxy() as Autodesk.Revit.Proxy.DB.ViewProxy;
		}
	}

	/// <summary>
	/// Hands off to ConvertModelPathProxyToPublic.
	/// </summary>
	internal static void ConvertModelPathFromProxy(Autodesk.Revit.Proxy.DB.ModelPathProxy pProxyObj, ref Autodesk.Revit.DB.ModelPath pPublicObj)
	{
		ConvertModelPathProxyToPublic(pProxyObj, ref pPublicObj);
	}

	/// <summary>
	/// Null maps to null; otherwise the UI data's own proxy is used.
	/// </summary>
	internal static void ConvertDuctFittingPressureDropUIDataToProxy(Autodesk.Revit.UI.Mechanical.DuctFittingAndAccessoryPressureDropUIData pPublicObj, ref Autodesk.Revit.Proxy.UI.Mechanical.DuctFittingAndAccessoryPressureDropUIDataProxy pProxyObj)
	{
		if (pPublicObj == null)
		{
			pProxyObj = null;
		}
		else
		{
			pProxyObj = pPublicObj.getProxy();
		}
	}

	/// <summary>
	/// Guid is a value type, so the assignment copies all sixteen bytes and the two sides share
	/// nothing afterwards.
	/// </summary>
	internal static void CopyGuid(Guid pPublicObj, ref Guid pProxyObj)
	{
		Guid guid = pPublicObj;
		pProxyObj = guid;
	}

	/// <summary>
	/// Hands off to ConvertDuctFittingPressureDropUIDataProxyToPublic.
	/// </summary>
	internal static void ConvertDuctFittingPressureDropUIDataFromProxy(Autodesk.Revit.Proxy.UI.Mechanical.DuctFittingAndAccessoryPressureDropUIDataProxy pProxyObj, ref Autodesk.Revit.UI.Mechanical.DuctFittingAndAccessoryPressureDropUIData pPublicObj)
	{
		ConvertDuctFittingPressureDropUIDataProxyToPublic(pProxyObj, ref pPublicObj);
	}

	/// <summary>
	/// Null maps to null; otherwise the load-set UI data's proxy is used.
	/// </summary>
	internal static void ConvertElectricalAnalyticalLoadSetUIDataToProxy(Autodesk.Revit.UI.Electrical.ElectricalAnalyticalLoadSetUIData pPublicObj, ref Autodesk.Revit.Proxy.UI.Electrical.ElectricalAnalyticalLoadSetUIDataProxy pProxyObj)
	{
		if (pPublicObj == null)
		{
			pProxyObj = null;
		}
		else
		{
			pProxyObj = pPublicObj.getProxy();
		}
	}

	internal static void ConvertElectricalAnalyticalLoadSetUIDataFromProxy(Autodesk.Revit.Proxy.UI.Electrical.ElectricalAnalyticalLoadSetUIDataProxy pProxyObj, ref Autodesk.Revit.UI.Electrical.ElectricalAnalyticalLoadSetUIData pPublicObj)
	{
		ConvertElectricalAnalyticalLoadSetUIDataProxyToPublic(pProxyObj, ref pPublicObj);
	}

	/// <summary>
	/// As with the ElementId set, the tag selects the three-argument overload, so this call does
	/// not recurse.
	/// </summary>
	internal static void ConvertExternalResourceLoadDataListToProxy(IList<Autodesk.Revit.DB.ExternalResourceLoadData> pPublicObj, ref IList<Autodesk.Revit.Proxy.DB.ExternalResourceLoadDataProxy> pProxyObj)
	{
		_api_publictype_tag_ilist pFlag = default(_api_publictype_tag_ilist);
		ConvertExternalResourceLoadDataListToProxy(pPublicObj, ref pProxyObj, pFlag);
	}

	/// <summary>
	/// Value cast for the browse result type; the reverse is two methods down.
	/// </summary>
	internal static void ConvertExternalResourceUIBrowseResultTypeToProxy(Autodesk.Revit.DB.ExternalResourceUIBrowseResultType pPublicObj, ref Autodesk.Revit.Proxy.DB.ExternalResourceUIBrowseResultTypeProxy pProxyObj)
	{
		pProxyObj = (ExternalResourceUIBrowseResultTypeProxy)pPublicObj;
	}

	internal static void ConvertExternalResourceLoadDataListFromProxy(IList<Autodesk.Revit.Proxy.DB.ExternalResourceLoadDataProxy> pProxyObj, ref IList<Autodesk.Revit.DB.ExternalResourceLoadData> pPublicObj)
	{
		_api_publictype_tag_ilist pFlag = default(_api_publictype_tag_ilist);
		ConvertExternalResourceLoadDataListToPublic(pProxyObj, ref pPublicObj, pFlag);
	}

	internal static void ConvertExternalResourceUIBrowseResultTypeFromProxy(Autodesk.Revit.Proxy.DB.ExternalResourceUIBrowseResultTypeProxy pProxyObj, ref Autodesk.Revit.DB.ExternalResourceUIBrowseResultType pPublicObj)
	{
		pPublicObj = (ExternalResourceUIBrowseResultType)pProxyObj;
	}

	/// <summary>
	/// Copies only the handle's numeric value, not what it points to; the handle is never
	/// dereferenced.
	/// </summary>
	internal static void CopyNativeHandle(nint pProxyObj, ref nint pPublicObj)
	{
		nint intPtr = pProxyObj;
		pPublicObj = intPtr;
	}

	/// <summary>
	/// List conversion through the IList-tagged helper, one public ElementId per proxy.
	/// </summary>
	internal static void ConvertElementIdListFromProxy(IList<Autodesk.Revit.Proxy.DB.ElementIdProxy> pProxyObj, ref IList<Autodesk.Revit.DB.ElementId> pPublicObj)
	{
		_api_publictype_tag_ilist pFlag = default(_api_publictype_tag_ilist);
		ConvertElementIdProxyListToPublic(pProxyObj, ref pPublicObj, pFlag);
	}

	/// <summary>
	/// Null maps to null; otherwise the IFC service UI data supplies its proxy.
	/// </summary>
	internal static void ConvertIFCExternalServiceUIDataToProxy(Autodesk.Revit.UI.IFCExternalServiceUIData pPublicObj, ref Autodesk.Revit.Proxy.UI.IFCExternalServiceUIDataProxy pProxyObj)
	{
		if (pPublicObj == null)
		{
			pProxyObj = null;
		}
		else
		{
			pProxyObj = pPublicObj.getProxy();
		}
	}

	/// <summary>
	/// Hands off to ConvertIfcExternalServiceUIDataProxyToPublic. Note that helper's spelling: Ifc,
	/// not IFC.
	/// </summary>
	internal static void ConvertIFCExternalServiceUIDataFromProxy(Autodesk.Revit.Proxy.UI.IFCExternalServiceUIDataProxy pProxyObj, ref Autodesk.Revit.UI.IFCExternalServiceUIData pPublicObj)
	{
		ConvertIfcExternalServiceUIDataProxyToPublic(pProxyObj, ref pPublicObj);
	}
}
