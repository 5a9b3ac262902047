/*
 * Connects Revit UI proxy objects to their public API classes and supplies low-level native
 * helpers for the UI module. The `...Creator` methods wrap a proxy object in a new public object.
 * The `Register...TypeMap` methods record public/proxy type pairs in `PublicAPITypeMap`. The
 * `Convert...Core` methods ask `PublicAPIRuntimeMap` for a creator that fits a proxy instance and
 * invoke it, so a conversion sets its output only for a null proxy or a proxy whose creator is
 * registered. The remaining helpers work on raw native memory: they read, swap or null owning
 * pointer slots, index pointer arrays, and pair placement new with delete. They also forward
 * command events, observer attachment and journal playback to other routines.
 */
using System;
using System.Runtime.InteropServices;

internal partial class Module1 {
    /// <summary>
    /// Wraps the given proxy in a new `UIControlledApplication` and hands it back as `object`. The
    /// object-in, object-out shape is the same one the `Convert...Core` methods use when they call
    /// `Invoke` on a `PublicAPICreator`. The proxy is passed to the constructor with no null check
    /// here, so whatever the caller supplies reaches it unchanged.
    /// </summary>
    internal static unsafe object UIControlledApplication_UIControlledApplicationProxy_Creator(object pProxy) {
        return new Autodesk.Revit.UI.UIControlledApplication (pProxy);
    }

    /// <summary>
    /// Type maps pair a public type with its proxy type. This one records UIControlledApplication
    /// against UIControlledApplicationProxy.
    /// </summary>
    internal static void RegisterUIControlledApplicationTypeMap() {
        // Argument order matters: the public type goes first and the proxy type second.
        // `RegisterTypeMap` near the end of this class passes its two types in the same order.
        Type type = typeof (Autodesk.Revit.Proxy.UI.UIControlledApplicationProxy);
        PublicAPITypeMap.registerPublicTypeMap (typeof (Autodesk.Revit.UI.UIControlledApplication), type);
    }

    /// <summary>
    /// Both this untagged overload and the tagged one below delegate to the `Core` method. Any
    /// change to how a `UIApplication` is produced belongs there, so the two entry points stay
    /// identical.
    /// </summary>
    internal static void ConvertUIApplicationProxyToPublic (Autodesk.Revit.Proxy.UI.UIApplicationProxy pProxyObj, ref Autodesk.Revit.UI.UIApplication pPublicObj) {
        ConvertUIApplicationProxyToPublicCore (pProxyObj, ref pPublicObj);
    }

    /// <summary>
    /// The tag parameter is never read. Its type only steers overload resolution, so callers can
    /// pass `default` for it.
    /// </summary>
    internal static void ConvertUIApplicationProxyToPublic (Autodesk.Revit.Proxy.UI.UIApplicationProxy pProxyObj, ref Autodesk.Revit.UI.UIApplication pPublicObj, _api_publictype_tag_commontype _) {
        ConvertUIApplicationProxyToPublicCore (pProxyObj, ref pPublicObj);
    }

    /// <summary>
    /// There are three outcomes. A null proxy gives null. A proxy with a registered creator gives
    /// that creator's result cast to `UIApplication`, and a result of any other type becomes null.
    /// A proxy with no creator leaves `pPublicObj` holding whatever the caller passed in. For
    /// example, a caller that starts with null gets null back in that last case, while a caller
    /// that passes an existing object keeps it.
    /// </summary>
    internal static void ConvertUIApplicationProxyToPublicCore (Autodesk.Revit.Proxy.UI.UIApplicationProxy pProxyObj, ref Autodesk.Revit.UI.UIApplication pPublicObj) {
        // Casting to `object` makes this a reference comparison, so any `==` operator defined on
        // the proxy type is not consulted.
        if ((object)pProxyObj == null) {
            pPublicObj = null;
            return;
        }

        // The creator is looked up from the proxy object itself, so whichever creator the runtime
        // map returns for it decides which public object comes back.
        PublicAPICreator publicAPICreator = PublicAPIRuntimeMap.getPublicAPICreator ((object)pProxyObj);
        if ((object)publicAPICreator != null) {
            // `as` turns a creator result of the wrong type into null instead of throwing an
            // `InvalidCastException`.
            pPublicObj = publicAPICreator.Invoke ((object)pProxyObj) as Autodesk.Revit.UI.UIApplication;
            return;
        }
    }

    internal static unsafe void apiUIManagedDocumentRaiseOnEvent (RevitEventArgs* eventArgs) {
    }

    /// <summary>
    /// Untagged entry point for documents. It shares the `Core` method with the tagged overload
    /// further down.
    /// </summary>
    internal static void ConvertDocumentProxyToPublic (Autodesk.Revit.Proxy.DB.DocumentProxy pProxyObj, ref Autodesk.Revit.DB.Document pPublicObj) {
        ConvertDocumentProxyToPublicCore (pProxyObj, ref pPublicObj);
    }

    /// <summary>
    /// Untagged entry point for command ids. It behaves exactly like the tagged overload that
    /// follows later.
    /// </summary>
    internal static void ConvertRevitCommandIdProxyToPublic (Autodesk.Revit.Proxy.UI.RevitCommandIdProxy pProxyObj, ref Autodesk.Revit.UI.RevitCommandId pPublicObj) {
        ConvertRevitCommandIdProxyToPublicCore (pProxyObj, ref pPublicObj);
    }

    /// <summary>
    /// `MarshalAs U1` makes the flag cross a native boundary as a single byte. The value itself is
    /// copied unchanged, because proxy and public sides use the same `bool`.
    /// </summary>
    internal static void ConvertBoolProxyToPublic ([MarshalAs (UnmanagedType.U1)] bool pProxyObj, ref bool pPublicObj) {
        pPublicObj = pProxyObj;
    }

    /// <summary>
    /// Mirror of the method above for the public-to-proxy direction. It performs the same plain
    /// copy.
    /// </summary>
    internal static void ConvertBoolPublicToProxy ([MarshalAs (UnmanagedType.U1)] bool pPublicObj, ref bool pProxyObj) {
        pProxyObj = pPublicObj;
    }

    /// <summary>
    /// Passing `default` as the third argument selects the `_api_publictype_tag_icollection`
    /// overload below. That overload does all the work; the tag value carries no data.
    /// </summary>
    internal static void ConvertElementIdProxyCollectionToPublic (System.Collections.Generic.ICollection<Autodesk.Revit.Proxy.DB.ElementIdProxy> pProxyObj, ref System.Collections.Generic.ICollection<Autodesk.Revit.DB.ElementId> pPublicObj) {
        ConvertElementIdProxyCollectionToPublic (pProxyObj, ref pPublicObj, default);
    }

    /// <summary>
    /// Tagged twin of the untagged document overload. It ignores the tag and calls the same `Core`
    /// method.
    /// </summary>
    internal static void ConvertDocumentProxyToPublic (Autodesk.Revit.Proxy.DB.DocumentProxy pProxyObj, ref Autodesk.Revit.DB.Document pPublicObj, _api_publictype_tag_commontype _) {
        ConvertDocumentProxyToPublicCore (pProxyObj, ref pPublicObj);
    }

    internal static void ConvertRevitCommandIdProxyToPublic (Autodesk.Revit.Proxy.UI.RevitCommandIdProxy pProxyObj, ref Autodesk.Revit.UI.RevitCommandId pPublicObj, _api_publictype_tag_commontype _) {
        ConvertRevitCommandIdProxyToPublicCore (pProxyObj, ref pPublicObj);
    }

    /// <summary>
    /// The implicit-tag form copies the flag exactly like the untagged overload. Only the unused
    /// tag parameter distinguishes it.
    /// </summary>
    internal static void ConvertBoolProxyToPublic ([MarshalAs (UnmanagedType.U1)] bool proxyObj, ref bool publicObj, _api_publictype_tag_implicit _) {
        publicObj = proxyObj;
    }

    internal static void ConvertBoolPublicToProxy ([MarshalAs (UnmanagedType.U1)] bool publicObj, ref bool proxyObj, _api_publictype_tag_implicit _) {
        proxyObj = publicObj;
    }

    /// <summary>
    /// A null collection gives null. Otherwise the result is a new list with one entry per
    /// enumerated proxy, in enumeration order. For example, proxies {a, b, c} become a three-entry
    /// list whose entries are a's, b's and c's converted forms. An empty collection gives an empty
    /// list, not null.
    /// </summary>
    internal static void ConvertElementIdProxyCollectionToPublic (System.Collections.Generic.ICollection<Autodesk.Revit.Proxy.DB.ElementIdProxy> proxyCollection, ref System.Collections.Generic.ICollection<Autodesk.Revit.DB.ElementId> publicCollection, _api_publictype_tag_icollection _) {
        if (proxyCollection == null) {
            publicCollection = null;
        } else {
            // Setting capacity from `Count` lets the list fill without regrowing. The output is a
            // separate `List`, so later edits to the proxy collection do not show up in it.
            publicCollection = new System.Collections.Generic.List<Autodesk.Revit.DB.ElementId> (proxyCollection.Count);
            // `using` disposes the enumerator even if a conversion throws. Because
            // `publicCollection` is a `ref` and was assigned before the loop, the caller's
            // variable would then hold the partly filled list.
            using (System.Collections.Generic.IEnumerator<Autodesk.Revit.Proxy.DB.ElementIdProxy> enumerator = proxyCollection.GetEnumerator()) {
                for (; enumerator.MoveNext(); ) {
                    Autodesk.Revit.Proxy.DB.ElementIdProxy current = enumerator.Current;
                    // Resetting to null on every pass means a proxy that the converter leaves
                    // unset is added as null, rather than repeating the previous element's value.
                    Autodesk.Revit.DB.ElementId publicObj = null;
                    // Per-element conversion goes through the single-item `Core` routine, so
                    // collections follow exactly the same rules as single values.
                    ConvertElementIdProxyToPublicCore (current, ref publicObj);
                    publicCollection.Add (publicObj);
                }
            }
        }
        return;
    }

    /// <summary>
    /// Same three-outcome pattern as the `UIApplication` converter. A null proxy gives null, a
    /// registered creator's `Document` result is returned, and a proxy with no creator leaves the
    /// caller's value in place.
    /// </summary>
    internal static void ConvertDocumentProxyToPublicCore (Autodesk.Revit.Proxy.DB.DocumentProxy pProxyObj, ref Autodesk.Revit.DB.Document pPublicObj) {
        if ((object)pProxyObj == null) {
            pPublicObj = null;
            return;
        }

        PublicAPICreator publicAPICreator = PublicAPIRuntimeMap.getPublicAPICreator ((object)pProxyObj);
        if ((object)publicAPICreator != null) {
            // A creator whose result is not a `Document` yields null here instead of an exception.
            pPublicObj = publicAPICreator.Invoke ((object)pProxyObj) as Autodesk.Revit.DB.Document;
            return;
        }
    }

    /// <summary>
    /// Command ids use the same lookup-and-invoke pattern. Keep this method in step with the other
    /// `Core` converters when changing how creators are resolved.
    /// </summary>
    internal static void ConvertRevitCommandIdProxyToPublicCore (Autodesk.Revit.Proxy.UI.RevitCommandIdProxy pProxyObj, ref Autodesk.Revit.UI.RevitCommandId pPublicObj) {
        if ((object)pProxyObj == null) {
            pPublicObj = null;
            return;
        }

        PublicAPICreator publicAPICreator = PublicAPIRuntimeMap.getPublicAPICreator ((object)pProxyObj);
        if ((object)publicAPICreator != null) {
            // If the registered creator returns something other than a `RevitCommandId`, the
            // output becomes null.
            pPublicObj = publicAPICreator.Invoke ((object)pProxyObj) as Autodesk.Revit.UI.RevitCommandId;
            return;
        }
    }

    /// <summary>
    /// Records the theme manager's public/proxy pair. The same public-then-proxy argument order is
    /// kept as in every other registration here.
    /// </summary>
    internal static unsafe void RegisterUIThemeManagerTypeMap() {
        Type type = typeof (Autodesk.Revit.Proxy.UI.UIThemeManagerProxy);
        PublicAPITypeMap.registerPublicTypeMap (typeof (Autodesk.Revit.UI.UIThemeManager), type);
    }

    /// <summary>
    /// Event-argument creators follow the same wrapping rule as the application creator. The proxy
    /// goes straight into the public constructor, and the new object is returned as `object`.
    /// </summary>
    internal static unsafe object ApplicationClosingEventArgs_ApplicationClosingEventArgsProxy_Creator(object pProxy) {
        return new Autodesk.Revit.UI.Events.ApplicationClosingEventArgs (pProxy);
    }

    internal static void RegisterApplicationClosingEventArgsTypeMap() {
        Type type = typeof (Autodesk.Revit.Proxy.UI.Events.ApplicationClosingEventArgsProxy);
        PublicAPITypeMap.registerPublicTypeMap (typeof (Autodesk.Revit.UI.Events.ApplicationClosingEventArgs), type);
    }

    internal static unsafe object ColorSelectionDialog_ColorSelectionDialogProxy_Creator(object pProxy) {
        return new Autodesk.Revit.UI.ColorSelectionDialog (pProxy);
    }

    internal static void RegisterColorSelectionDialogTypeMap() {
        Type type = typeof (Autodesk.Revit.Proxy.UI.ColorSelectionDialogProxy);
        PublicAPITypeMap.registerPublicTypeMap (typeof (Autodesk.Revit.UI.ColorSelectionDialog), type);
    }

    /// <summary>
    /// The dialog-related event argument creators each build a distinct public class around the
    /// proxy. The proxy's type has to suit that class's constructor.
    /// </summary>
    internal static unsafe object DialogBoxShowingEventArgs_DialogBoxShowingEventArgsProxy_Creator(object pProxy) {
        return new Autodesk.Revit.UI.Events.DialogBoxShowingEventArgs (pProxy);
    }

    internal static void RegisterDialogBoxShowingEventArgsTypeMap() {
        Type type = typeof (Autodesk.Revit.Proxy.UI.Events.DialogBoxShowingEventArgsProxy);
        PublicAPITypeMap.registerPublicTypeMap (typeof (Autodesk.Revit.UI.Events.DialogBoxShowingEventArgs), type);
    }

    internal static unsafe object MessageBoxShowingEventArgs_MessageBoxShowingEventArgsProxy_Creator(object pProxy) {
        return new Autodesk.Revit.UI.Events.MessageBoxShowingEventArgs (pProxy);
    }

    internal static void RegisterMessageBoxShowingEventArgsTypeMap() {
        Type type = typeof (Autodesk.Revit.Proxy.UI.Events.MessageBoxShowingEventArgsProxy);
        PublicAPITypeMap.registerPublicTypeMap (typeof (Autodesk.Revit.UI.Events.MessageBoxShowingEventArgs), type);
    }

    internal static unsafe object TaskDialogShowingEventArgs_TaskDialogShowingEventArgsProxy_Creator(object pProxy) {
        return new Autodesk.Revit.UI.Events.TaskDialogShowingEventArgs (pProxy);
    }

    internal static void RegisterTaskDialogShowingEventArgsTypeMap() {
        Type type = typeof (Autodesk.Revit.Proxy.UI.Events.TaskDialogShowingEventArgsProxy);
        PublicAPITypeMap.registerPublicTypeMap (typeof (Autodesk.Revit.UI.Events.TaskDialogShowingEventArgs), type);
    }

    internal static unsafe object DisplayingOptionsDialogEventArgs_DisplayingOptionsDialogEventArgsProxy_Creator(object pProxy) {
        return new Autodesk.Revit.UI.Events.DisplayingOptionsDialogEventArgs (pProxy);
    }

    internal static void RegisterDisplayingOptionsDialogEventArgsTypeMap() {
        Type type = typeof (Autodesk.Revit.Proxy.UI.Events.DisplayingOptionsDialogEventArgsProxy);
        PublicAPITypeMap.registerPublicTypeMap (typeof (Autodesk.Revit.UI.Events.DisplayingOptionsDialogEventArgs), type);
    }

    internal static void RegisterDocTestHandlersUtilTypeMap() {
        Type type = typeof (Autodesk.Revit.Proxy.UI.DocTestHandlersUtilProxy);
        PublicAPITypeMap.registerPublicTypeMap (typeof (Autodesk.Revit.UI.DocTestHandlersUtil), type);
    }

    internal static void RegisterDocTranslateUIUtilTypeMap() {
        Type type = typeof (Autodesk.Revit.Proxy.UI.DocTranslateUIUtilProxy);
        PublicAPITypeMap.registerPublicTypeMap (typeof (Autodesk.Revit.UI.DocTranslateUIUtil), type);
    }

    internal static unsafe object DockableFrameFocusChangedEventArgs_DockableFrameFocusChangedEventArgsProxy_Creator(object pProxy) {
        return new Autodesk.Revit.UI.Events.DockableFrameFocusChangedEventArgs (pProxy);
    }

    internal static void RegisterDockableFrameFocusChangedEventArgsTypeMap() {
        Type type = typeof (Autodesk.Revit.Proxy.UI.Events.DockableFrameFocusChangedEventArgsProxy);
        PublicAPITypeMap.registerPublicTypeMap (typeof (Autodesk.Revit.UI.Events.DockableFrameFocusChangedEventArgs), type);
    }

    internal static unsafe object DockableFrameVisibilityChangedEventArgs_DockableFrameVisibilityChangedEventArgsProxy_Creator(object pProxy) {
        return new Autodesk.Revit.UI.Events.DockableFrameVisibilityChangedEventArgs (pProxy);
    }

    internal static void RegisterDockableFrameVisibilityChangedEventArgsTypeMap() {
        Type type = typeof (Autodesk.Revit.Proxy.UI.Events.DockableFrameVisibilityChangedEventArgsProxy);
        PublicAPITypeMap.registerPublicTypeMap (typeof (Autodesk.Revit.UI.Events.DockableFrameVisibilityChangedEventArgs), type);
    }

    /// <summary>
    /// Pane state objects are produced by the same wrap-the-proxy rule. No state is shared between
    /// calls; every call builds a fresh public object.
    /// </summary>
    internal static unsafe object DockablePaneState_DockablePaneStateProxy_Creator(object pProxy) {
        return new Autodesk.Revit.UI.DockablePaneState (pProxy);
    }

    internal static void RegisterDockablePaneStateTypeMap() {
        Type type = typeof (Autodesk.Revit.Proxy.UI.DockablePaneStateProxy);
        PublicAPITypeMap.registerPublicTypeMap (typeof (Autodesk.Revit.UI.DockablePaneState), type);
    }

    internal static unsafe object DockablePane_DockablePaneProxy_Creator(object pProxy) {
        return new Autodesk.Revit.UI.DockablePane (pProxy);
    }

    internal static void RegisterDockablePaneTypeMap() {
        Type type = typeof (Autodesk.Revit.Proxy.UI.DockablePaneProxy);
        PublicAPITypeMap.registerPublicTypeMap (typeof (Autodesk.Revit.UI.DockablePane), type);
    }

    internal static unsafe object DockablePaneId_DockablePaneIdProxy_Creator(object pProxy) {
        return new Autodesk.Revit.UI.DockablePaneId (pProxy);
    }

    internal static void RegisterDockablePaneIdTypeMap() {
        Type type = typeof (Autodesk.Revit.Proxy.UI.DockablePaneIdProxy);
        PublicAPITypeMap.registerPublicTypeMap (typeof (Autodesk.Revit.UI.DockablePaneId), type);
    }

    internal static unsafe object DoubleClickOptions_DoubleClickOptionsProxy_Creator(object pProxy) {
        return new Autodesk.Revit.UI.DoubleClickOptions (pProxy);
    }

    internal static void RegisterDoubleClickOptionsTypeMap() {
        Type type = typeof (Autodesk.Revit.Proxy.UI.DoubleClickOptionsProxy);
        PublicAPITypeMap.registerPublicTypeMap (typeof (Autodesk.Revit.UI.DoubleClickOptions), type);
    }

    /// <summary>
    /// Creators for types in other namespaces, such as Mechanical or Electrical, work the same way.
    /// Only the namespace of the public class differs.
    /// </summary>
    internal static unsafe object DuctFittingAndAccessoryPressureDropUIDataItem_DuctFittingAndAccessoryPressureDropUIDataItemProxy_Creator(object pProxy) {
        return new Autodesk.Revit.UI.Mechanical.DuctFittingAndAccessoryPressureDropUIDataItem (pProxy);
    }

    internal static void RegisterDuctFittingAndAccessoryPressureDropUIDataItemTypeMap() {
        Type type = typeof (Autodesk.Revit.Proxy.UI.Mechanical.DuctFittingAndAccessoryPressureDropUIDataItemProxy);
        PublicAPITypeMap.registerPublicTypeMap (typeof (Autodesk.Revit.UI.Mechanical.DuctFittingAndAccessoryPressureDropUIDataItem), type);
    }

    internal static unsafe object DuctFittingAndAccessoryPressureDropUIData_DuctFittingAndAccessoryPressureDropUIDataProxy_Creator(object pProxy) {
        return new Autodesk.Revit.UI.Mechanical.DuctFittingAndAccessoryPressureDropUIData (pProxy);
    }

    internal static void RegisterDuctFittingAndAccessoryPressureDropUIDataTypeMap() {
        Type type = typeof (Autodesk.Revit.Proxy.UI.Mechanical.DuctFittingAndAccessoryPressureDropUIDataProxy);
        PublicAPITypeMap.registerPublicTypeMap (typeof (Autodesk.Revit.UI.Mechanical.DuctFittingAndAccessoryPressureDropUIData), type);
    }

    internal static unsafe object ElectricalAnalyticalLoadSetUIData_ElectricalAnalyticalLoadSetUIDataProxy_Creator(object pProxy) {
        return new Autodesk.Revit.UI.Electrical.ElectricalAnalyticalLoadSetUIData (pProxy);
    }

    internal static void RegisterElectricalAnalyticalLoadSetUIDataTypeMap() {
        Type type = typeof (Autodesk.Revit.Proxy.UI.Electrical.ElectricalAnalyticalLoadSetUIDataProxy);
        PublicAPITypeMap.registerPublicTypeMap (typeof (Autodesk.Revit.UI.Electrical.ElectricalAnalyticalLoadSetUIData), type);
    }

    internal static void RegisterElemAttribDialogUtilTypeMap() {
        Type type = typeof (Autodesk.Revit.Proxy.UI.ElemAttribDialogUtilProxy);
        PublicAPITypeMap.registerPublicTypeMap (typeof (Autodesk.Revit.UI.ElemAttribDialogUtil), type);
    }

    internal static unsafe object FabricationPartBrowserChangedEventArgs_FabricationPartBrowserChangedEventArgsProxy_Creator(object pProxy) {
        return new Autodesk.Revit.UI.Events.FabricationPartBrowserChangedEventArgs (pProxy);
    }

    internal static void RegisterFabricationPartBrowserChangedEventArgsTypeMap() {
        Type type = typeof (Autodesk.Revit.Proxy.UI.Events.FabricationPartBrowserChangedEventArgsProxy);
        PublicAPITypeMap.registerPublicTypeMap (typeof (Autodesk.Revit.UI.Events.FabricationPartBrowserChangedEventArgs), type);
    }

    internal static unsafe object FamilyInstancePlacingArgs_FamilyInstancePlacingArgsProxy_Creator(object pProxy) {
        return new Autodesk.Revit.UI.FamilyInstancePlacingArgs (pProxy);
    }

    internal static void RegisterFamilyInstancePlacingArgsTypeMap() {
        Type type = typeof (Autodesk.Revit.Proxy.UI.FamilyInstancePlacingArgsProxy);
        PublicAPITypeMap.registerPublicTypeMap (typeof (Autodesk.Revit.UI.FamilyInstancePlacingArgs), type);
    }

    internal static unsafe object FileDialog_FileDialogProxy_Creator(object pProxy) {
        return new Autodesk.Revit.UI.FileDialog (pProxy);
    }

    internal static void RegisterFileDialogTypeMap() {
        Type type = typeof (Autodesk.Revit.Proxy.UI.FileDialogProxy);
        PublicAPITypeMap.registerPublicTypeMap (typeof (Autodesk.Revit.UI.FileDialog), type);
    }

    internal static unsafe object FileOpenDialog_FileOpenDialogProxy_Creator(object pProxy) {
        return new Autodesk.Revit.UI.FileOpenDialog (pProxy);
    }

    internal static void RegisterFileOpenDialogTypeMap() {
        Type type = typeof (Autodesk.Revit.Proxy.UI.FileOpenDialogProxy);
        PublicAPITypeMap.registerPublicTypeMap (typeof (Autodesk.Revit.UI.FileOpenDialog), type);
    }

    internal static unsafe object FileSaveDialog_FileSaveDialogProxy_Creator(object pProxy) {
        return new Autodesk.Revit.UI.FileSaveDialog (pProxy);
    }

    internal static void RegisterFileSaveDialogTypeMap() {
        Type type = typeof (Autodesk.Revit.Proxy.UI.FileSaveDialogProxy);
        PublicAPITypeMap.registerPublicTypeMap (typeof (Autodesk.Revit.UI.FileSaveDialog), type);
    }

    internal static unsafe object FilterDialog_FilterDialogProxy_Creator(object pProxy) {
        return new Autodesk.Revit.UI.FilterDialog (pProxy);
    }

    internal static void RegisterFilterDialogTypeMap() {
        Type type = typeof (Autodesk.Revit.Proxy.UI.FilterDialogProxy);
        PublicAPITypeMap.registerPublicTypeMap (typeof (Autodesk.Revit.UI.FilterDialog), type);
    }

    internal static unsafe object FormulaEditingEventArgs_FormulaEditingEventArgsProxy_Creator(object pProxy) {
        return new Autodesk.Revit.UI.Events.FormulaEditingEventArgs (pProxy);
    }

    internal static void RegisterFormulaEditingEventArgsTypeMap() {
        Type type = typeof (Autodesk.Revit.Proxy.UI.Events.FormulaEditingEventArgsProxy);
        PublicAPITypeMap.registerPublicTypeMap (typeof (Autodesk.Revit.UI.Events.FormulaEditingEventArgs), type);
    }

    /// <summary>
    /// Triggers the static `create` on the pressure-drop wrapper creator type. Nothing is returned,
    /// and each call runs `create` again.
    /// </summary>
    internal static void CreateDuctFittingAndAccessoryPressureDropUIServerWrapper() {
        Autodesk.Revit.UI.Mechanical.IDuctFittingAndAccessoryPressureDropUIServerInterfaceWrapperCreator.create();
    }

    /// <summary>
    /// Same `create` call as the parameterless version. It then returns the `_EntryPoint` pointer
    /// it was given, untouched, so callers get their pointer back after the wrapper creator has
    /// run.
    /// </summary>
    internal static unsafe ServerInterfaceWrappers.IDuctFittingAndAccessoryPressureDropUIServerInterfaceWrapperCreatorConstructor* ConstructDuctFittingAndAccessoryPressureDropUIServerWrapperCreator (ServerInterfaceWrappers.IDuctFittingAndAccessoryPressureDropUIServerInterfaceWrapperCreatorConstructor* _EntryPoint) {
        Autodesk.Revit.UI.Mechanical.IDuctFittingAndAccessoryPressureDropUIServerInterfaceWrapperCreator.create();
        return _EntryPoint;
    }

    internal static void CreateElectricalAnalyticalLoadSetUIServerWrapper() {
        Autodesk.Revit.UI.Electrical.IElectricalAnalyticalLoadSetUIServerInterfaceWrapperCreator.create();
    }

    /// <summary>
    /// The electrical variant keeps the same shape: it calls `create`, then returns the received
    /// entry-point pointer as is.
    /// </summary>
    internal static unsafe ServerInterfaceWrappers.IElectricalAnalyticalLoadSetUIServerInterfaceWrapperCreatorConstructor* ConstructElectricalAnalyticalLoadSetUIServerWrapperCreator (ServerInterfaceWrappers.IElectricalAnalyticalLoadSetUIServerInterfaceWrapperCreatorConstructor* _EntryPoint) {
        Autodesk.Revit.UI.Electrical.IElectricalAnalyticalLoadSetUIServerInterfaceWrapperCreator.create();
        return _EntryPoint;
    }

    internal static void CreateExternalResourceUIServerWrapper() {
        Autodesk.Revit.UI.IExternalResourceUIServerInterfaceWrapperCreator.create();
    }

    internal static unsafe ServerInterfaceWrappers.IExternalResourceUIServerInterfaceWrapperCreatorConstructor* ConstructExternalResourceUIServerWrapperCreator (ServerInterfaceWrappers.IExternalResourceUIServerInterfaceWrapperCreatorConstructor* _EntryPoint) {
        Autodesk.Revit.UI.IExternalResourceUIServerInterfaceWrapperCreator.create();
        return _EntryPoint;
    }

    internal static unsafe object IFCExternalServiceUIData_IFCExternalServiceUIDataProxy_Creator(object pProxy) {
        return new Autodesk.Revit.UI.IFCExternalServiceUIData (pProxy);
    }

    internal static void RegisterIFCExternalServiceUIDataTypeMap() {
        Type type = typeof (Autodesk.Revit.Proxy.UI.IFCExternalServiceUIDataProxy);
        PublicAPITypeMap.registerPublicTypeMap (typeof (Autodesk.Revit.UI.IFCExternalServiceUIData), type);
    }

    /// <summary>
    /// Parameterless trigger for the IFC entity tree wrapper creator. It has the same effect as the
    /// `Construct...` form without handling any pointer.
    /// </summary>
    internal static void CreateIFCEntityTreeUIServerWrapper() {
        Autodesk.Revit.UI.IIFCEntityTreeUIServerInterfaceWrapperCreator.create();
    }

    internal static unsafe ServerInterfaceWrappers.IIFCEntityTreeUIServerInterfaceWrapperCreatorConstructor* ConstructIFCEntityTreeUIServerWrapperCreator (ServerInterfaceWrappers.IIFCEntityTreeUIServerInterfaceWrapperCreatorConstructor* _EntryPoint) {
        Autodesk.Revit.UI.IIFCEntityTreeUIServerInterfaceWrapperCreator.create();
        return _EntryPoint;
    }

    internal static void CreatePipeFittingAndAccessoryPressureDropUIServerWrapper() {
        Autodesk.Revit.UI.Plumbing.IPipeFittingAndAccessoryPressureDropUIServerInterfaceWrapperCreator.create();
    }

    internal static unsafe ServerInterfaceWrappers.IPipeFittingAndAccessoryPressureDropUIServerInterfaceWrapperCreatorConstructor* ConstructPipeFittingAndAccessoryPressureDropUIServerWrapperCreator (ServerInterfaceWrappers.IPipeFittingAndAccessoryPressureDropUIServerInterfaceWrapperCreatorConstructor* _EntryPoint) {
        Autodesk.Revit.UI.Plumbing.IPipeFittingAndAccessoryPressureDropUIServerInterfaceWrapperCreator.create();
        return _EntryPoint;
    }

    internal static void CreateSiteLinkerUIServerWrapper() {
        Autodesk.Revit.UI.ISiteLinkerUIServerInterfaceWrapperCreator.create();
    }

    /// <summary>
    /// Identity forwarder: it returns the exact pointer it received, so the pair node value is
    /// neither copied nor moved.
    /// </summary>
    internal static unsafe StdLib.PairNodeValue* ForwardPairNodeValue (StdLib.PairNodeValue* _Val) {
        return _Val;
    }

    /// <summary>
    /// Swaps in a new pointer and returns the old one. The old value is read before the slot is
    /// overwritten. For example, with `*_Val` = P and `*_New_val` = Q, the slot ends up holding Q
    /// and P is returned.
    /// </summary>
    internal static unsafe StdLib.ImplObject* ExchangeImplPointer (StdLib.ImplObject** _Val, void** _New_val) {
        StdLib.ImplObject* oldValue = *_Val;
        *_Val = (StdLib.ImplObject*)*_New_val;
        return oldValue;
    }

    /// <summary>
    /// Always runs `lge` on the list. Only when bit 1 of `flags` is set does it also release the
    /// list's own memory. For example, flags 1 both destroys and frees, while flags 0 or 2 only
    /// destroys. The address passed in is returned in every case.
    /// </summary>
    internal static unsafe void* DeleteOwnedNodeList (StdLib.OwnedNodeList* list, uint flags) {
        // `lge` receives the same address twice, once viewed as storage and once as an allocator.
        // This relies on both starting at the list's first byte.
        lge ((StdLib.NodeListStorage*)list, (NodeAllocator*)list);
        // Only the lowest bit is tested, so any other bits in `flags` have no effect.
        if ((flags & 1u) != 0u) {
            delete ((void*)list, 16ul);
        }
        return (void*)list;
    }

    /// <summary>
    /// Runs the same `lge` step as the deleting variant but never releases the list's memory.
    /// </summary>
    internal static unsafe void DestroyOwnedNodeList (StdLib.OwnedNodeList* list) {
        lge ((StdLib.NodeListStorage*)list, (NodeAllocator*)list);
    }

    /// <summary>
    /// Reinterprets the list pointer as an iterator pointer. The address is unchanged, so both
    /// names refer to the same bytes.
    /// </summary>
    internal static unsafe StdLib.ListIterator* NodeListAsIterator (StdLib.NodeList* list) {
        return (StdLib.ListIterator*)list;
    }

    /// <summary>
    /// Same `lge` call as the owned-list destroyer, applied to a plain node list. No memory is
    /// released.
    /// </summary>
    internal static unsafe void DestroyNodeList (StdLib.NodeList* list) {
        lge ((StdLib.NodeListStorage*)list, (NodeAllocator*)list);
    }

    internal static unsafe StdLib.ListIterator* ConstIteratorAsIterator (StdLib.ConstListIterator* iterator) {
        return (StdLib.ListIterator*)iterator;
    }

    /// <summary>
    /// `jgt` writes its result into `managedObj` through the `ref`. Whatever the caller passed in
    /// for the `Guid` is replaced.
    /// </summary>
    internal static unsafe void ConvertGuidToManaged (GUIDvalue* nativeObj, ref System.Guid managedObj) {
        jgt (nativeObj, ref managedObj);
    }

    /// <summary>
    /// The key is read by treating the pair's own address as the string. This requires the key to
    /// sit at offset zero of the pair value.
    /// </summary>
    internal static unsafe AString* GetPairKey (StdLib.PairNodeValue* _Val) {
        return (AString*)_Val;
    }

    internal static unsafe StdLib.ImplObject** ForwardImplPointer (StdLib.ImplObject** _Arg) {
        return _Arg;
    }

    /// <summary>
    /// Forwards all five arguments unchanged to `lgm`. The `StringPairB` variant below goes to
    /// `lgq` instead, so the overload is chosen by the pair type.
    /// </summary>
    internal static unsafe void ConstructPairFromStringPairA (NodeAllocator* _Al, StdLib.PairNodeValue* _Ptr, StdLib.piecewise_construct_t* piecewise, StdLib.StringPairA* values, StdLib.NativeRef* reference) {
        lgm (_Al, _Ptr, piecewise, values, reference);
    }

    /// <summary>
    /// Writes `*source` into the slot named by `_Obj`. `UnwrapImplPointer` is an identity cast, so
    /// this stores straight into `_Obj`. The previous pointer in the slot is overwritten without
    /// being released.
    /// </summary>
    internal static unsafe void AssignImplPointer (StdLib.ImplObject** _Obj, StdLib.ImplObject** source) {
        *(StdLib.ImplObject**)UnwrapImplPointer (_Obj) = *source;
    }

    internal static unsafe StdLib.ImplObject** MoveImplPointer (StdLib.ImplObject** _Arg) {
        return _Arg;
    }

    internal static unsafe void ConstructPairFromStringPairB (NodeAllocator* _Al, StdLib.PairNodeValue* _Ptr, StdLib.piecewise_construct_t* piecewise, StdLib.StringPairB* values, StdLib.NativeRef* reference) {
        lgq (_Al, _Ptr, piecewise, values, reference);
    }

    /// <summary>
    /// Stores the 64-bit value returned by `lgs` into the first eight bytes of the list. Whatever
    /// was there before is overwritten.
    /// </summary>
    internal static unsafe void InitNodeList (StdLib.NodeList* list) {
        *(long*)list = lgs ((NodeAllocator*)list);
    }

    internal static unsafe StdLib.ImplObject** AddressOfImplPointer (StdLib.ImplObject** _Val) {
        return _Val;
    }

    /// <summary>
    /// Identity cast to `void*`. Callers that unwrap and then write are writing to the original
    /// slot.
    /// </summary>
    internal static unsafe void* UnwrapImplPointer (StdLib.ImplObject** _It) {
        return (void*)_It;
    }

    internal static unsafe StdLib.ImplObject** ForwardImplPointerValue (StdLib.ImplObject** _Arg) {
        return _Arg;
    }

    /// <summary>
    /// Identical in effect to `AssignImplPointer`: it copies the pointer held in `source` into
    /// `_Obj` and leaves `source` as it was.
    /// </summary>
    internal static unsafe void ConstructImplPointer (StdLib.ImplObject** _Obj, StdLib.ImplObject** source) {
        *(StdLib.ImplObject**)UnwrapImplPointer (_Obj) = *source;
    }

    internal static unsafe NodeAllocator* ForwardAllocator (NodeAllocator* allocator) {
        return allocator;
    }

    /// <summary>
    /// Placement new does not allocate anything here, so its matching `delete` has nothing to
    /// release and does nothing.
    /// </summary>
    internal static unsafe void delete (void* memory, void* place, AddInManagerSupport.__clr_placement_new_t tag) {
    }

    /// <summary>
    /// Returns the caller's buffer `_Where`; `size` is ignored. The caller remains the owner of the
    /// memory.
    /// </summary>
    internal static unsafe void* PlacementNew (ulong size, void* _Where, AddInManagerSupport.__clr_placement_new_t tag) {
        return _Where;
    }

    /// <summary>
    /// Looks up the add-in for a native external application and queues it for regression. This
    /// happens only when the add-in is not internal and is marked available for regression.
    /// </summary>
    internal static unsafe void addExternalApplicationForRegression (ExternalApplication* externalApplication) {
        Autodesk.RevitAddIns.RevitAddInApplication addInApplication = null;
        // `lhi` fills `addInApplication` through the `ref`. It starts as null, so the checks below
        // see null if `lhi` leaves it unset.
        lhi (externalApplication, ref addInApplication);
        // `&&` short-circuits. An internal add-in is rejected without querying its regression
        // availability, and it is never added.
        if (!AddInManagerUtils.getInstance().isInternalAddIn (addInApplication) && AddInManagerUtils.getInstance().isAddInAvailableForRegression (addInApplication)) {
            AddInManagerUtils.getInstance().addAddInForRegression (addInApplication);
        }
    }

    /// <summary>
    /// Reads the manifest pointer held in the slot without taking it out, so the holder still owns
    /// it afterwards.
    /// </summary>
    internal static unsafe AddInManifest* GetManifest (ManifestPtr* holder) {
        return *(AddInManifest**)holder;
    }

    internal static unsafe ExternalApplication* GetExternalApplication (NativeHandle* handle) {
        return *(ExternalApplication**)handle;
    }

    /// <summary>
    /// Same read as `GetExternalApplication`. Both return the stored pointer and leave the handle
    /// unchanged.
    /// </summary>
    internal static unsafe ExternalApplication* DereferenceExternalApplication (NativeHandle* handle) {
        return *(ExternalApplication**)handle;
    }

    /// <summary>
    /// Each slot is 8 bytes wide, so the slot at `index` sits `index * 8` bytes past the array's
    /// first element. For example, index 3 lands 24 bytes in. No bounds are checked.
    /// </summary>
    internal static unsafe ManifestPtr* ManifestAt (ManifestPtrArray* array, int index) {
        return (ManifestPtr*)(*(byte**)array + index * 8L);
    }

    /// <summary>
    /// Uses the same 8-byte stride as `ManifestAt`, applied to the external application handle
    /// array. No bounds check is done here either.
    /// </summary>
    internal static unsafe NativeHandle* ExternalApplicationAt (NativeHandleArray* array, int index) {
        return (NativeHandle*)(*(byte**)array + index * 8L);
    }

    /// <summary>
    /// Returns the same address as `ManifestAt(array, 0)`.
    /// </summary>
    internal static unsafe ManifestPtr* FirstManifest (ManifestPtrArray* array) {
        return *(ManifestPtr**)array;
    }

    internal static unsafe NativeHandle* FirstExternalApplication (NativeHandleArray* array) {
        return *(NativeHandle**)array;
    }

    /// <summary>
    /// Moves ownership of the manifest from `source` to `target`. Reading before nulling keeps
    /// self-assignment intact: if target and source are the same slot, it is nulled and then
    /// refilled, so it still holds the manifest. Whatever `target` held before is overwritten.
    /// </summary>
    internal static unsafe ManifestPtr* MoveAssignManifest (ManifestPtr* target, ManifestPtr* source) {
        AddInManifest* manifest = *(AddInManifest**)source;
        *(AddInManifest**)source = null;
        *(AddInManifest**)target = manifest;
        return target;
    }

    /// <summary>
    /// Hands the manifest pointer to the caller and empties the holder. After this the caller, not
    /// the holder, is responsible for the manifest.
    /// </summary>
    internal static unsafe AddInManifest* ReleaseManifest (ManifestPtr* holder) {
        AddInManifest* manifest = *(AddInManifest**)holder;
        *(AddInManifest**)holder = null;
        return manifest;
    }

    internal static unsafe ManifestPtr* ForwardManifestPtr (ManifestPtr* _Arg) {
        return _Arg;
    }

    /// <summary>
    /// Ribbon helpers reuse the same no-op placement pair. The tag type only keeps these overloads
    /// separate.
    /// </summary>
    internal static unsafe void delete (void* memory, void* place, RibbonItemSupport.__clr_placement_new_t tag) {
    }

    internal static unsafe void* PlacementNew (ulong size, void* _Where, RibbonItemSupport.__clr_placement_new_t tag) {
        return _Where;
    }

    internal static unsafe void delete (void* memory, void* place, RibbonPanelSupport.__clr_placement_new_t tag) {
    }

    internal static unsafe void* PlacementNew (ulong size, void* _Where, RibbonPanelSupport.__clr_placement_new_t tag) {
        return _Where;
    }

    internal static unsafe void delete (void* memory, void* place, RibbonTooltips.__clr_placement_new_t tag) {
    }

    internal static unsafe void* PlacementNew (ulong size, void* _Where, RibbonTooltips.__clr_placement_new_t tag) {
        return _Where;
    }

    internal static unsafe void delete (void* memory, void* place, RibbonButtonSupport.__clr_placement_new_t tag) {
    }

    internal static unsafe void* PlacementNew (ulong size, void* _Where, RibbonButtonSupport.__clr_placement_new_t tag) {
        return _Where;
    }

    /// <summary>
    /// Passes the journal text unchanged to `ExternalCommandHelper.onJournalPlayback`.
    /// </summary>
    internal static void onCustomRibbonButtonPlayBack (string journalStr) {
        UIFrameworkServices.ExternalCommandHelper.onJournalPlayback (journalStr);
    }

    internal static unsafe void delete (void* memory, void* place, ExternalCommandSupport.__clr_placement_new_t tag) {
    }

    internal static unsafe void* PlacementNew (ulong size, void* _Where, ExternalCommandSupport.__clr_placement_new_t tag) {
        return _Where;
    }

    internal static unsafe void delete (void* memory, void* place, JournalSupport.__clr_placement_new_t tag) {
    }

    internal static unsafe void* PlacementNew (ulong size, void* _Where, JournalSupport.__clr_placement_new_t tag) {
        return _Where;
    }

    internal static unsafe void delete (void* memory, void* place, TaskDialogSupport.__clr_placement_new_t tag) {
    }

    internal static unsafe void* PlacementNew (ulong size, void* _Where, TaskDialogSupport.__clr_placement_new_t tag) {
        return _Where;
    }

    /// <summary>
    /// Passes the wrapper to `mtm` reinterpreted as an `ATaskDialog` at the same address. This
    /// relies on the dialog part starting at the wrapper's first byte.
    /// </summary>
    internal static unsafe void DestroyTaskDialogWrapper (TaskDialogWrappers.APITaskDialogWrapper* wrapper) {
        mtm ((ATaskDialog*)wrapper);
    }

    /// <summary>
    /// Takes the observer out of its holder: it returns the stored pointer and nulls the slot, so
    /// the holder no longer refers to it.
    /// </summary>
    internal static unsafe ATaskDialogObserver* ReleaseObserver (ObserverPtr* holder) {
        ATaskDialogObserver* observer = *(ATaskDialogObserver**)holder;
        *(ATaskDialogObserver**)holder = null;
        return observer;
    }

    /// <summary>
    /// Stores `p` in the holder without releasing any previous occupant, then returns the holder
    /// for the caller to use.
    /// </summary>
    internal static unsafe ObserverPtr* InitObserverPtr (ObserverPtr* holder, ATaskDialogObserver* p) {
        *(ATaskDialogObserver**)holder = p;
        return holder;
    }

    /// <summary>
    /// Reads the task dialog impl pointer without changing the holder's ownership.
    /// </summary>
    internal static unsafe ATaskDialogImpl* GetTaskDialogImpl (TaskDialogImplPtr* holder) {
        return *(ATaskDialogImpl**)holder;
    }

    /// <summary>
    /// Writes the 16-bit condition character into the first two bytes of the condition object and
    /// returns that object.
    /// </summary>
    internal static unsafe BlockTimerCondition* InitBlockTimerCondition (BlockTimerCondition* timerCondition, [MarshalAs (UnmanagedType.U2)] char condition) {
        *(char*)timerCondition = condition;
        return timerCondition;
    }

    /// <summary>
    /// Returns whatever code `lkj` produces. `RaiseExecuted` and `RaiseBeforeExecuted` below work
    /// the same way with `lkk` and `lkl`.
    /// </summary>
    internal static unsafe EventReturnCode.Enum RaiseCanExecute (object sender, CanExecuteEventArgs* eventArgs, Autodesk.Revit.UI.Events.CanExecuteEventArgs pManagedArgs, System.Delegate handlers) {
        return lkj (sender, eventArgs, pManagedArgs, handlers);
    }

    internal static unsafe EventReturnCode.Enum RaiseExecuted (object sender, ExecutedEventArgs* eventArgs, Autodesk.Revit.UI.Events.ExecutedEventArgs pManagedArgs, System.Delegate handlers) {
        return lkk (sender, eventArgs, pManagedArgs, handlers);
    }

    internal static unsafe EventReturnCode.Enum RaiseBeforeExecuted (object sender, BeforeExecutedEventArgs* eventArgs, Autodesk.Revit.UI.Events.BeforeExecutedEventArgs pManagedArgs, System.Delegate handlers) {
        return lkl (sender, eventArgs, pManagedArgs, handlers);
    }

    /// <summary>
    /// Starts the holder empty. `GetBlockTimer` and `DereferenceBlockTimer` return null until
    /// something stores a timer in it.
    /// </summary>
    internal static unsafe BlockTimerPtr* InitBlockTimerPtr (BlockTimerPtr* holder) {
        *(BlockTimer**)holder = null;
        return holder;
    }

    internal static unsafe BlockTimer* GetBlockTimer (BlockTimerPtr* holder) {
        return *(BlockTimer**)holder;
    }

    internal static unsafe BlockTimer* DereferenceBlockTimer (BlockTimerPtr* holder) {
        return *(BlockTimer**)holder;
    }

    /// <summary>
    /// Attaching uses `mud` and detaching uses `muc`. The A, B and C variants differ only in the
    /// source they pass: `mur`, `muq` or `mus`.
    /// </summary>
    internal static unsafe void AttachObserverA (ObserverId id, EventObserver* pObserver) {
        mud (mur(), id, pObserver);
    }

    /// <summary>
    /// Detaching has to use the same letter as the matching attach, because only the A pair both
    /// call `mur()`. Using another letter targets a different source.
    /// </summary>
    internal static unsafe void DetachObserverA (ObserverId id, EventObserver* pObserver) {
        muc (mur(), id, pObserver);
    }

    internal static unsafe void AttachObserverB (ObserverId id, EventObserver* pObserver) {
        mud (muq(), id, pObserver);
    }

    internal static unsafe void DetachObserverB (ObserverId id, EventObserver* pObserver) {
        muc (muq(), id, pObserver);
    }

    internal static unsafe void AttachObserverC (ObserverId id, EventObserver* pObserver) {
        mud (mus(), id, pObserver);
    }

    internal static unsafe void DetachObserverC (ObserverId id, EventObserver* pObserver) {
        muc (mus(), id, pObserver);
    }

    internal static unsafe void delete (void* memory, void* place, CommandEventSupport.__clr_placement_new_t tag) {
    }

    internal static unsafe void* PlacementNew (ulong size, void* _Where, CommandEventSupport.__clr_placement_new_t tag) {
        return _Where;
    }

    /// <summary>
    /// Records the creator for `proxyType` in the runtime map that the `Convert...Core` methods
    /// consult. It returns the initializer pointer it received, untouched.
    /// </summary>
    internal static unsafe PublicAPIMapsInitializer* RegisterRuntimeMap (PublicAPIMapsInitializer* initializer, System.Type proxyType, PublicAPICreator creator) {
        PublicAPIRuntimeMap.registerPublicRuntimeMap (proxyType, creator);
        return initializer;
    }

    /// <summary>
    /// Same public-then-proxy order as the individual `Register...TypeMap` methods. The initializer
    /// pointer is returned as passed in.
    /// </summary>
    internal static unsafe PublicAPIMapsInitializer* RegisterTypeMap (PublicAPIMapsInitializer* initializer, System.Type publicType, System.Type proxyType) {
        PublicAPITypeMap.registerPublicTypeMap (publicType, proxyType);
        return initializer;
    }

    /// <summary>
    /// Dockable pane support gets its own no-op placement pair. Placement new returns the caller's
    /// buffer and `delete` releases nothing.
    /// </summary>
    internal static unsafe void delete (void* memory, void* place, DockablePaneSupport.__clr_placement_new_t tag) {
    }

    internal static unsafe void* PlacementNew (ulong size, void* _Where, DockablePaneSupport.__clr_placement_new_t tag) {
        return _Where;
    }
}
