/*
 * Converts values between the public Revit API types and the proxy types under
 * Autodesk.Revit.Proxy, with one static method per type pairing that writes its result through a
 * ref parameter. Methods ending in ToProxy take a public value and produce a proxy, and methods
 * ending in ToPublic go the other way. Single objects reach the proxy side through their own
 * getProxy method, and come back through Convert… helpers, through mal, lzw or lzx, or through a
 * creator looked up in PublicAPIRuntimeMap. Collections are rebuilt item by item into new List,
 * Dictionary or HashSet instances using the matching per-item conversion. The null-checking
 * methods here turn null into null and an empty collection into a new empty one, while the value
 * and cast methods copy without checks.
 */
using Autodesk.Revit.ApplicationServices;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Analysis;
using Autodesk.Revit.DB.Architecture;
using Autodesk.Revit.DB.Electrical;
using Autodesk.Revit.DB.ExtensibleStorage;
using Autodesk.Revit.DB.Fabrication;
using Autodesk.Revit.DB.Mechanical;
using Autodesk.Revit.DB.Plumbing;
using Autodesk.Revit.DB.Structure;
using Autodesk.Revit.UI;
using Autodesk.Revit.UI.Events;
using System;
using System.Collections;
using System.Collections.Generic;
using DBProxy = Autodesk.Revit.Proxy.DB;
using UIProxy = Autodesk.Revit.Proxy.UI;

internal partial class Module1
{
    /// <summary>
    /// Builds a new list of public file-info objects with one entry per proxy item, in the same
    /// order, each produced by mal from a target that starts as null. A null proxy list gives a
    /// null result, and an empty list gives a new empty list. publicList is assigned before the
    /// loop, so if mal throws, the caller's variable already holds the partly filled list.
    /// </summary>
    internal static void ProxyFileInfoListToPublic(IList<Autodesk.Revit.Proxy.UI.RevitFileInfoProxy> proxyList, ref IList<RevitFileInfo> publicList, _api_publictype_tag_ilist tag)
    {
        if (proxyList != null)
        {
            // Capacity comes from Count so the list never regrows while filling. The result is a
            // separate list, so later changes to either list do not reach the other.
            publicList = new List<RevitFileInfo>(proxyList.Count);
            var enumerator = proxyList.GetEnumerator();
            try
            {
                while (enumerator.MoveNext())
                {
                    var proxyItem = enumerator.Current;
                    // Whatever mal leaves here is added, null included, so on success the output
                    // count equals the input count.
                    RevitFileInfo publicItem = null;
                    mal(proxyItem, ref publicItem);
                    publicList.Add(publicItem);
                }
            }

            finally
            {
                // Runs whether or not the loop throws, so an exception from mal still releases the
                // enumerator.
                enumerator?.Dispose();
            }
        }
        else
            publicList = null;
    }

    /// <summary>
    /// A plain value copy between identical uint types, with no conversion or range check.
    /// </summary>
    internal static void CopyUintToProxy(uint publicObj, ref uint proxyObj, _api_publictype_tag_implicit tag)
    {
        proxyObj = publicObj;
    }

    /// <summary>
    /// The mirror of CopyUintToProxy: the value is copied unchanged.
    /// </summary>
    internal static void CopyUintToPublic(uint proxyObj, ref uint publicObj, _api_publictype_tag_implicit tag)
    {
        publicObj = proxyObj;
    }

    /// <summary>
    /// Builds a proxy dictionary with the same string keys, converting each LinkLoadResult value
    /// through getProxy. A null value becomes a null entry rather than being skipped. The new
    /// dictionary uses the default string comparer, not the source's comparer, so a source that
    /// matched keys case-insensitively becomes case-sensitive here.
    /// </summary>
    internal static void LinkLoadResultDictionaryToProxy(IDictionary<string, LinkLoadResult> publicDictionary, ref IDictionary<string, Autodesk.Revit.Proxy.DB.LinkLoadResultProxy> proxyDictionary, _api_publictype_tag_idictionary tag)
    {
        if (publicDictionary != null)
        {
            proxyDictionary = new Dictionary<string, Autodesk.Revit.Proxy.DB.LinkLoadResultProxy>(publicDictionary.Count);
            var enumerator = publicDictionary.GetEnumerator();
            try
            {
                while (enumerator.MoveNext())
                {
                    var current = enumerator.Current;
                    Autodesk.Revit.Proxy.DB.LinkLoadResultProxy value = null;
                    var key = current.Key;
                    var publicObj = current.Value;
                    // getProxy is an instance call, so this check is what keeps a null value from
                    // throwing NullReferenceException.
                    if (publicObj != null)
                        value = publicObj.getProxy();
                    else
                        value = null;
                    // Add throws ArgumentException on a key already present, so this relies on the
                    // source keys being distinct under the default string comparer.
                    proxyDictionary.Add(key, value);
                }
            }

            finally
            {
                enumerator?.Dispose();
            }
        }
        else
            proxyDictionary = null;
    }

    /// <summary>
    /// Hands the whole conversion to ConvertSelectionUIOptionsProxyToPublic; null handling is
    /// whatever that helper does.
    /// </summary>
    internal static void SelectionUIOptionsToPublic(Autodesk.Revit.Proxy.UI.SelectionUIOptionsProxy pProxyObj, ref SelectionUIOptions pPublicObj, _api_publictype_tag_commontype tag)
    {
        ConvertSelectionUIOptionsProxyToPublic(pProxyObj, ref pPublicObj);
    }

    /// <summary>
    /// Maps an Element to its proxy with getProxy, and null to null.
    /// </summary>
    internal static void ElementToProxy(Element pPublicObj, ref Autodesk.Revit.Proxy.DB.ElementProxy pProxyObj, _api_publictype_tag_commontype tag)
    {
        if (pPublicObj != null)
        {
            pProxyObj = pPublicObj.getProxy();
        }
        else
            pProxyObj = null;
    }

    /// <summary>
    /// Hands the whole conversion to ConvertXYZProxyToPublic.
    /// </summary>
    internal static void XYZProxyToPublic(Autodesk.Revit.Proxy.DB.XYZProxy pProxyObj, ref XYZ pPublicObj, _api_publictype_tag_commontype tag)
    {
        ConvertXYZProxyToPublic(pProxyObj, ref pPublicObj);
    }

    /// <summary>
    /// Hands the whole conversion to ConvertPlaneProxyToPublic.
    /// </summary>
    internal static void PlaneProxyToPublic(Autodesk.Revit.Proxy.DB.PlaneProxy pProxyObj, ref Plane pPublicObj, _api_publictype_tag_commontype tag)
    {
        ConvertPlaneProxyToPublic(pProxyObj, ref pPublicObj);
    }

    /// <summary>
    /// Calls getProxy as declared on Element, then narrows with as. If the proxy returned is not a
    /// PointCloudTypeProxy, the result is null rather than an exception. Null input gives null
    /// output.
    /// </summary>
    internal static void PointCloudTypeToProxy(PointCloudType pPublicObj, ref Autodesk.Revit.Proxy.DB.PointCloudTypeProxy pProxyObj, _api_publictype_tag_commontype tag)
    {
        if (pPublicObj != null)
        {
            pProxyObj = ((pPublicObj as Element).getProxy() as Autodesk.Revit.Proxy.DB.PointCloudTypeProxy);
        }
        else
            pProxyObj = null;
    }

    /// <summary>
    /// A plain value copy of a double; no unit or precision change happens here.
    /// </summary>
    internal static void CopyDoubleToPublic(double proxyObj, ref double publicObj, _api_publictype_tag_implicit tag)

    {
        publicObj = proxyObj;
    }

    /// <summary>
    /// Hands the whole conversion to ConvertOutlineProxyToPublic.
    /// </summary>
    internal static void OutlineProxyToPublic(Autodesk.Revit.Proxy.DB.OutlineProxy pProxyObj, ref Autodesk.Revit.DB.Outline pPublicObj, _api_publictype_tag_commontype tag)
    {
        ConvertOutlineProxyToPublic(pProxyObj, ref pPublicObj);
    }

    /// <summary>
    /// Same upcast-then-narrow pattern as PointCloudTypeToProxy. A proxy of another type ends up as
    /// null.
    /// </summary>
    internal static void PointCloudInstanceToProxy(Autodesk.Revit.DB.PointCloudInstance pPublicObj, ref Autodesk.Revit.Proxy.DB.PointCloudInstanceProxy pProxyObj, _api_publictype_tag_commontype tag)
    {
        if (pPublicObj != null)
        {
            pProxyObj = ((pPublicObj as Element).getProxy() as Autodesk.Revit.Proxy.DB.PointCloudInstanceProxy);
        }
        else
            pProxyObj = null;
    }

    /// <summary>
    /// Converts each proxy point with ConvertXYZProxyToPublic into a new list, in the same order.
    /// Each target starts null, so a proxy that the helper leaves untouched adds a null entry and
    /// the positions still line up. A null list gives null, and an empty list gives a new empty
    /// list.
    /// </summary>
    internal static void XYZProxyListToPublic(IList<Autodesk.Revit.Proxy.DB.XYZProxy> proxyList, ref IList<XYZ> publicList, _api_publictype_tag_ilist tag)
    {
        if (proxyList != null)
        {
            publicList = new List<XYZ>(proxyList.Count);
            var enumerator = proxyList.GetEnumerator();
            try
            {
                while (enumerator.MoveNext())
                {
                    var proxyItem = enumerator.Current;
                    XYZ publicItem = null;
                    ConvertXYZProxyToPublic(proxyItem, ref publicItem);
                    publicList.Add(publicItem);
                }
            }

            finally
            {
                enumerator?.Dispose();
            }
        }
        else
            publicList = null;
    }

    /// <summary>
    /// Copies the string references into a new list, keeping order and any null entries. The
    /// strings themselves are shared, which is harmless because .NET strings are immutable.
    /// </summary>
    internal static void CopyStringListToPublic(IList<string> proxyList, ref IList<string> publicList, _api_publictype_tag_ilist tag)
    {
        if (proxyList != null)
        {
            publicList = new List<string>(proxyList.Count);
            var enumerator = proxyList.GetEnumerator();
            try
            {
                while (enumerator.MoveNext())
                {
                    var item = enumerator.Current;
                    publicList.Add(item);
                }
            }

            finally
            {
                enumerator?.Dispose();
            }
        }
        else
            publicList = null;
    }

    /// <summary>
    /// The reverse of XYZProxyListToPublic: each point goes to the proxy side through getProxy, and
    /// null points become null entries so the indexes match. For example, [p0, null, p2] gives
    /// [proxy0, null, proxy2].
    /// </summary>
    internal static void XYZListToProxy(IList<XYZ> publicList, ref IList<Autodesk.Revit.Proxy.DB.XYZProxy> proxyList, _api_publictype_tag_ilist tag)
    {
        if (publicList != null)
        {
            proxyList = new List<Autodesk.Revit.Proxy.DB.XYZProxy>(publicList.Count);
            var enumerator = publicList.GetEnumerator();
            try
            {
                while (enumerator.MoveNext())
                {
                    var publicItem = enumerator.Current;
                    Autodesk.Revit.Proxy.DB.XYZProxy proxyItem = null;
                    if (publicItem != null)
                        proxyItem = publicItem.getProxy();
                    else
                        proxyItem = null;
                    proxyList.Add(proxyItem);
                }
            }

            finally
            {
                enumerator?.Dispose();
            }
        }
        else
            proxyList = null;
    }

    /// <summary>
    /// Single-point form of XYZListToProxy: getProxy for a value, null for null.
    /// </summary>
    internal static void XYZToProxy(XYZ pPublicObj, ref Autodesk.Revit.Proxy.DB.XYZProxy pProxyObj, _api_publictype_tag_commontype tag)
    {
        if (pPublicObj != null)
        {
            pProxyObj = pPublicObj.getProxy();
        }
        else
            pProxyObj = null;
    }

    /// <summary>
    /// Narrows the Element-level proxy with as. A proxy that is not a TableViewProxy gives null.
    /// </summary>
    internal static void TableViewToProxy(TableView pPublicObj, ref Autodesk.Revit.Proxy.DB.TableViewProxy pProxyObj, _api_publictype_tag_commontype tag)
    {
        if (pPublicObj != null)
        {
            pProxyObj = (pPublicObj as Element).getProxy() as Autodesk.Revit.Proxy.DB.TableViewProxy;
        }
        else
            pProxyObj = null;
    }

    /// <summary>
    /// An explicit cast with no range check in this method. For enum types it carries the
    /// underlying number across unchanged: a value of 3 stays 3 whether or not either type names a
    /// member with that value.
    /// </summary>
    internal static void SectionTypeToProxy(Autodesk.Revit.DB.SectionType publicObj, ref Autodesk.Revit.Proxy.DB.SectionTypeProxy proxyObj, _api_publictype_tag_enum tag)
    {
        proxyObj = (Autodesk.Revit.Proxy.DB.SectionTypeProxy)publicObj;
    }

    /// <summary>
    /// Hands the whole conversion to ConvertTextEditorOptionsProxyToPublic.
    /// </summary>
    internal static void TextEditorOptionsToPublic(Autodesk.Revit.Proxy.UI.TextEditorOptionsProxy pProxyObj, ref TextEditorOptions pPublicObj, _api_publictype_tag_commontype tag)
    {
        ConvertTextEditorOptionsProxyToPublic(pProxyObj, ref pPublicObj);
    }

    /// <summary>
    /// Copies each Guid key and string value into a new dictionary using the default comparer. Guid
    /// equality is by value, so the rebuilt dictionary has the same key set. Null values are kept.
    /// </summary>
    internal static void GuidStringDictionaryToPublic(IDictionary<Guid, string> proxyDictionary, ref IDictionary<Guid, string> publicDictionary, _api_publictype_tag_idictionary tag)
    {
        if (proxyDictionary != null)
        {
            publicDictionary = new Dictionary<Guid, string>(proxyDictionary.Count);
            var enumerator = proxyDictionary.GetEnumerator();
            try
            {
                while (enumerator.MoveNext())
                {
                    var keyValuePair = enumerator.Current;
                    var key = keyValuePair.Key;
                    var value = keyValuePair.Value;
                    publicDictionary.Add(key, value);
                }
            }

            finally
            {
                enumerator?.Dispose();
            }
        }
        else
            publicDictionary = null;
    }

    /// <summary>
    /// The mirror of GuidStringDictionaryToPublic in the public-to-proxy direction, with the same
    /// null, empty and comparer behaviour.
    /// </summary>
    internal static void GuidStringDictionaryToProxy(IDictionary<Guid, string> publicDictionary, ref IDictionary<Guid, string> proxyDictionary, _api_publictype_tag_idictionary tag)
    {
        if (publicDictionary != null)
        {
            proxyDictionary = new Dictionary<Guid, string>(publicDictionary.Count);
            var enumerator = publicDictionary.GetEnumerator();
            try
            {
                while (enumerator.MoveNext())
                {
                    var keyValuePair = enumerator.Current;
                    var key = keyValuePair.Key;
                    var value = keyValuePair.Value;
                    proxyDictionary.Add(key, value);
                }
            }

            finally
            {
                enumerator?.Dispose();
            }
        }
        else
            proxyDictionary = null;
    }

    /// <summary>
    /// Hands the whole conversion to ConvertApplicationProxyToPublic.
    /// </summary>
    internal static void ApplicationProxyToPublic(Autodesk.Revit.Proxy.ApplicationServices.ApplicationProxy pProxyObj, ref Application pPublicObj, _api_publictype_tag_commontype tag)
    {
        ConvertApplicationProxyToPublic(pProxyObj, ref pPublicObj);
    }

    /// <summary>
    /// Hands the whole conversion to ConvertUIDocumentProxyToPublic.
    /// </summary>
    internal static void UIDocumentProxyToPublic(Autodesk.Revit.Proxy.UI.UIDocumentProxy pProxyObj, ref UIDocument pPublicObj, _api_publictype_tag_commontype tag)
    {
        ConvertUIDocumentProxyToPublic(pProxyObj, ref pPublicObj);
    }

    /// <summary>
    /// getProxy for a value, null for null.
    /// </summary>
    internal static void ModelPathToProxy(Autodesk.Revit.DB.ModelPath pPublicObj, ref Autodesk.Revit.Proxy.DB.ModelPathProxy pProxyObj, _api_publictype_tag_commontype tag)
    {
        if (pPublicObj != null)
        {
            pProxyObj = pPublicObj.getProxy();
        }
        else
            pProxyObj = null;
    }

    /// <summary>
    /// getProxy for a value, null for null.
    /// </summary>
    internal static void OpenOptionsToProxy(Autodesk.Revit.DB.OpenOptions pPublicObj, ref Autodesk.Revit.Proxy.DB.OpenOptionsProxy pProxyObj, _api_publictype_tag_commontype tag)
    {
        if (pPublicObj != null)
        {
            pProxyObj = pPublicObj.getProxy();
        }
        else
            pProxyObj = null;
    }

    /// <summary>
    /// The callback is an interface, so there is no getProxy to call; the conversion is handed to
    /// ConvertOpenFromCloudCallbackToProxy.
    /// </summary>
    internal static void OpenFromCloudCallbackToProxy(Autodesk.Revit.DB.IOpenFromCloudCallback pPublicObj, ref Autodesk.Revit.Proxy.DB.IOpenFromCloudCallbackBase pProxyObj, _api_publictype_tag_interface tag)
    {
        ConvertOpenFromCloudCallbackToProxy(pPublicObj, ref pProxyObj);
    }

    /// <summary>
    /// The mirror of CopyStringListToPublic: a new list holding the same string references, in the
    /// same order.
    /// </summary>
    internal static void CopyStringListToProxy(IList<string> publicList, ref IList<string> proxyList, _api_publictype_tag_ilist tag)
    {
        if (publicList != null)
        {
            proxyList = new List<string>(publicList.Count);
            var enumerator = publicList.GetEnumerator();
            try
            {
                while (enumerator.MoveNext())
                {
                    var current = enumerator.Current;
                    proxyList.Add(current);
                }
            }

            finally
            {
                enumerator?.Dispose();
            }
        }
        else
            proxyList = null;
    }

    /// <summary>
    /// Each event-args method from here down passes its proxy straight to the matching helper. The
    /// public object is whatever that helper writes into the ref parameter.
    /// </summary>
    internal static void ViewActivatingArgsToPublic(UIProxy.Events.ViewActivatingEventArgsProxy pProxyObj, ref ViewActivatingEventArgs pPublicObj, _api_publictype_tag_commontype tag)
    {
        ConvertViewActivatingEventArgsProxyToPublic(pProxyObj, ref pPublicObj);
    }

    /// <summary>
    /// Looks up a creator for the proxy object in PublicAPIRuntimeMap and, if one is found, stores
    /// what it returns. When no creator is found, pPublicObj keeps the value the caller passed in
    /// rather than being set to null. Only a null proxy sets it to null explicitly.
    /// </summary>
    internal static void ObjectToPublic(object pProxyObj, ref object pPublicObj, _api_publictype_tag_commontype tag)
    {
        if (pProxyObj != null)
        {
            var converter = PublicAPIRuntimeMap.getPublicAPICreator(pProxyObj);
            if (converter != null)
                pPublicObj = converter(pProxyObj);
        }
        else
            pPublicObj = null;
    }

    /// <summary>
    /// Hands the whole conversion to ConvertViewActivatedEventArgsProxyToPublic.
    /// </summary>
    internal static void ViewActivatedArgsToPublic(UIProxy.Events.ViewActivatedEventArgsProxy pProxyObj, ref ViewActivatedEventArgs pPublicObj, _api_publictype_tag_commontype tag)
    {
        ConvertViewActivatedEventArgsProxyToPublic(pProxyObj, ref pPublicObj);
    }

    /// <summary>
    /// Hands the whole conversion to ConvertDialogBoxShowingEventArgsProxyToPublic.
    /// </summary>
    internal static void DialogBoxShowingArgsToPublic(UIProxy.Events.DialogBoxShowingEventArgsProxy pProxyObj, ref DialogBoxShowingEventArgs pPublicObj, _api_publictype_tag_commontype tag)
    {
        ConvertDialogBoxShowingEventArgsProxyToPublic(pProxyObj, ref pPublicObj);
    }

    internal static void FormulaEditingArgsToPublic(UIProxy.Events.FormulaEditingEventArgsProxy pProxyObj, ref FormulaEditingEventArgs pPublicObj, _api_publictype_tag_commontype tag)
    {
        ConvertFormulaEditingEventArgsProxyToPublic(pProxyObj, ref pPublicObj);
    }

    /// <summary>
    /// Hands the whole conversion to ConvertIdlingEventArgsProxyToPublic.
    /// </summary>
    internal static void IdlingArgsToPublic(UIProxy.Events.IdlingEventArgsProxy pProxyObj, ref IdlingEventArgs pPublicObj, _api_publictype_tag_commontype tag)
    {
        ConvertIdlingEventArgsProxyToPublic(pProxyObj, ref pPublicObj);
    }

    internal static void ApplicationClosingArgsToPublic(UIProxy.Events.ApplicationClosingEventArgsProxy pProxyObj, ref ApplicationClosingEventArgs pPublicObj, _api_publictype_tag_commontype tag)
    {
        ConvertApplicationClosingEventArgsProxyToPublic(pProxyObj, ref pPublicObj);
    }

    internal static void DisplayingOptionsDialogArgsToPublic(UIProxy.Events.DisplayingOptionsDialogEventArgsProxy pProxyObj, ref DisplayingOptionsDialogEventArgs pPublicObj, _api_publictype_tag_commontype tag)
    {
        ConvertDisplayingOptionsDialogEventArgsProxyToPublic(pProxyObj, ref pPublicObj);
    }

    internal static void DockableFrameVisibilityArgsToPublic(UIProxy.Events.DockableFrameVisibilityChangedEventArgsProxy pProxyObj, ref DockableFrameVisibilityChangedEventArgs pPublicObj, _api_publictype_tag_commontype tag)
    {
        ConvertDockableFrameVisibilityChangedEventArgsProxyToPublic(pProxyObj, ref pPublicObj);
    }

    internal static void DockableFrameFocusArgsToPublic(UIProxy.Events.DockableFrameFocusChangedEventArgsProxy pProxyObj, ref DockableFrameFocusChangedEventArgs pPublicObj, _api_publictype_tag_commontype tag)
    {
        ConvertDockableFrameFocusChangedEventArgsProxyToPublic(pProxyObj, ref pPublicObj);
    }

    /// <summary>
    /// Hands the whole conversion to ConvertFabricationPartBrowserChangedEventArgsProxyToPublic.
    /// </summary>
    internal static void FabricationPartBrowserArgsToPublic(UIProxy.Events.FabricationPartBrowserChangedEventArgsProxy pProxyObj, ref FabricationPartBrowserChangedEventArgs pPublicObj, _api_publictype_tag_commontype tag)
    {
        ConvertFabricationPartBrowserChangedEventArgsProxyToPublic(pProxyObj, ref pPublicObj);
    }

    internal static void TransferringStandardsArgsToPublic(UIProxy.Events.TransferringProjectStandardsEventArgsProxy pProxyObj, ref TransferringProjectStandardsEventArgs pPublicObj, _api_publictype_tag_commontype tag)
    {
        ConvertTransferringProjectStandardsEventArgsProxyToPublic(pProxyObj, ref pPublicObj);
    }

    internal static void TransferredStandardsArgsToPublic(UIProxy.Events.TransferredProjectStandardsEventArgsProxy pProxyObj, ref TransferredProjectStandardsEventArgs pPublicObj, _api_publictype_tag_commontype tag)
    {
        // Passes both arguments straight to lzw; the result is whatever lzw writes.
        lzw(pProxyObj, ref pPublicObj);
    }

    internal static void SelectionChangedArgsToPublic(UIProxy.Events.SelectionChangedEventArgsProxy pProxyObj, ref SelectionChangedEventArgs pPublicObj, _api_publictype_tag_commontype tag)
    {
        // Passes both arguments straight to lzx; the result is whatever lzx writes.
        lzx(pProxyObj, ref pPublicObj);
    }

    /// <summary>
    /// Narrows the Element-level proxy with as. A proxy that is not a FamilySymbolProxy gives null.
    /// </summary>
    internal static void FamilySymbolToProxy(Autodesk.Revit.DB.FamilySymbol pPublicObj, ref Autodesk.Revit.Proxy.DB.FamilySymbolProxy pProxyObj, _api_publictype_tag_commontype tag)
    {
        if (pPublicObj != null)
        {
            pProxyObj = (pPublicObj as Element).getProxy() as Autodesk.Revit.Proxy.DB.FamilySymbolProxy;
        }
        else
            pProxyObj = null;
    }

    /// <summary>
    /// Converts each proxy item with an explicit cast to SketchGalleryOptions and adds it in order.
    /// There is no per-item null check, so the cast alone decides how each value is handled.
    /// </summary>
    internal static void SketchGalleryOptionsProxyListToPublic(IList<Autodesk.Revit.Proxy.UI.SketchGalleryOptionsProxy> proxyList, ref IList<SketchGalleryOptions> publicList, _api_publictype_tag_ilist tag)
    {
        if (proxyList != null)
        {
            publicList = new List<SketchGalleryOptions>(proxyList.Count);
            var enumerator = proxyList.GetEnumerator();
            try
            {
                while (enumerator.MoveNext())
                {
                    var proxyItem = enumerator.Current;
                    publicList.Add((SketchGalleryOptions)proxyItem);
                }
            }

            finally
            {
                enumerator?.Dispose();
            }
        }
        else
            publicList = null;
    }

    /// <summary>
    /// Narrows the Element-level proxy with as. A proxy that is not an ElementTypeProxy gives null.
    /// </summary>
    internal static void ElementTypeToProxy(Autodesk.Revit.DB.ElementType pPublicObj, ref Autodesk.Revit.Proxy.DB.ElementTypeProxy pProxyObj, _api_publictype_tag_commontype tag)
    {
        if (pPublicObj != null)
        {
            pProxyObj = (pPublicObj as Element).getProxy() as Autodesk.Revit.Proxy.DB.ElementTypeProxy;
        }
        else
            pProxyObj = null;
    }

    /// <summary>
    /// getProxy for a value, null for null.
    /// </summary>
    internal static void UISaveAsOptionsToProxy(Autodesk.Revit.UI.UISaveAsOptions pPublicObj, ref Autodesk.Revit.Proxy.UI.UISaveAsOptionsProxy pProxyObj, _api_publictype_tag_commontype tag)
    {
        if (pPublicObj != null)
        {
            pProxyObj = pPublicObj.getProxy();
        }
        else
            pProxyObj = null;
    }

    /// <summary>
    /// Same shape as SketchGalleryOptionsProxyListToPublic: an explicit cast per item into a new
    /// list, in order, presized from Count.
    /// </summary>
    internal static void FaceBasedPlacementListToPublic(IList<Autodesk.Revit.Proxy.UI.FaceBasedPlacementTypeProxy> proxyList, ref IList<FaceBasedPlacementType> publicList, _api_publictype_tag_ilist tag)
    {
        if (proxyList != null)
        {
            publicList = new List<FaceBasedPlacementType>(proxyList.Count);
            var enumerator = proxyList.GetEnumerator();
            try
            {
                while (enumerator.MoveNext())
                {
                    var proxyItem = enumerator.Current;
                    publicList.Add((FaceBasedPlacementType)proxyItem);
                }
            }

            finally
            {
                enumerator?.Dispose();
            }
        }
        else
            publicList = null;
    }

    /// <summary>
    /// getProxy for a value, null for null.
    /// </summary>
    internal static void FabricationServiceButtonToProxy(Autodesk.Revit.DB.FabricationServiceButton pPublicObj, ref Autodesk.Revit.Proxy.DB.FabricationServiceButtonProxy pProxyObj, _api_publictype_tag_commontype tag)
    {
        if (pPublicObj != null)
        {
            pProxyObj = pPublicObj.getProxy();
        }
        else
            pProxyObj = null;
    }

    /// <summary>
    /// getProxy for a value, null for null.
    /// </summary>
    internal static void FabricationItemFileToProxy(Autodesk.Revit.DB.FabricationItemFile pPublicObj, ref Autodesk.Revit.Proxy.DB.FabricationItemFileProxy pProxyObj, _api_publictype_tag_commontype tag)
    {
        if (pPublicObj != null)
        {
            pProxyObj = pPublicObj.getProxy();
        }
        else
            pProxyObj = null;
    }

    /// <summary>
    /// Converts each ElementId with getProxy into a new list in the same order. Null ids become
    /// null entries, so the list keeps its length and indexes.
    /// </summary>
    internal static void ElementIdListToProxy(IList<ElementId> publicList, ref IList<Autodesk.Revit.Proxy.DB.ElementIdProxy> proxyList, _api_publictype_tag_ilist tag)
    {
        if (publicList != null)
        {
            proxyList = new List<Autodesk.Revit.Proxy.DB.ElementIdProxy>(publicList.Count);
            var enumerator = publicList.GetEnumerator();
            try
            {
                while (enumerator.MoveNext())
                {
                    var publicItem = enumerator.Current;
                    Autodesk.Revit.Proxy.DB.ElementIdProxy proxyItem = null;
                    if (publicItem != null)
                        proxyItem = publicItem.getProxy();
                    else
                        proxyItem = null;
                    proxyList.Add(proxyItem);
                }
            }

            finally
            {
                enumerator?.Dispose();
            }
        }
        else
            proxyList = null;
    }

    /// <summary>
    /// An explicit cast with no range check here. For enums the underlying number is carried across
    /// unchanged.
    /// </summary>
    internal static void FabricationReportTypeToProxy(Autodesk.Revit.FabricationReportType publicObj, ref Autodesk.Revit.Proxy.FabricationReportTypeProxy proxyObj, _api_publictype_tag_enum tag)
    {
        proxyObj = (Autodesk.Revit.Proxy.FabricationReportTypeProxy)publicObj;
    }

    /// <summary>
    /// An explicit cast with no range check here. For enums the underlying number is carried across
    /// unchanged.
    /// </summary>
    internal static void FabricationExportTypeToProxy(Autodesk.Revit.FabricationExportType publicObj, ref Autodesk.Revit.Proxy.FabricationExportTypeProxy proxyObj, _api_publictype_tag_enum tag)
    {
        proxyObj = (Autodesk.Revit.Proxy.FabricationExportTypeProxy)publicObj;
    }

    /// <summary>
    /// Copies string keys and values into a new dictionary. The copy uses the default ordinal
    /// string comparer, so keys that a case-insensitive source treated as one key stay distinct
    /// only if they were stored as distinct keys.
    /// </summary>
    internal static void StringDictionaryToPublic(IDictionary<string, string> proxyDictionary, ref IDictionary<string, string> publicDictionary, _api_publictype_tag_idictionary tag)
    {
        if (proxyDictionary != null)
        {
            publicDictionary = new Dictionary<string, string>(proxyDictionary.Count);
            var enumerator = proxyDictionary.GetEnumerator();
            try
            {
                while (enumerator.MoveNext())
                {
                    var keyValuePair = enumerator.Current;
                    var key = keyValuePair.Key;
                    var value = keyValuePair.Value;
                    publicDictionary.Add(key, value);
                }
            }

            finally
            {
                enumerator?.Dispose();
            }
        }
        else
            publicDictionary = null;
    }

    /// <summary>
    /// getProxy for a value, null for null.
    /// </summary>
    internal static void FormatOptionsToProxy(Autodesk.Revit.DB.FormatOptions pPublicObj, ref Autodesk.Revit.Proxy.DB.FormatOptionsProxy pProxyObj, _api_publictype_tag_commontype tag)
    {
        if (pPublicObj != null)
        {
            pProxyObj = pPublicObj.getProxy();
        }
        else
            pProxyObj = null;
    }

    /// <summary>
    /// Converts both the key and the value of each pair through getProxy, with null checks on each.
    /// The new dictionary compares keys by the proxy type's own equality. Add requires every
    /// converted key to be non-null and distinct under that equality, or it throws partway through.
    /// </summary>
    internal static void ElementIdDictionaryToProxy(IDictionary<ElementId, ElementId> publicDictionary, ref IDictionary<Autodesk.Revit.Proxy.DB.ElementIdProxy, Autodesk.Revit.Proxy.DB.ElementIdProxy> proxyDictionary, _api_publictype_tag_idictionary tag)
    {
        if (publicDictionary != null)
        {
            proxyDictionary = new Dictionary<Autodesk.Revit.Proxy.DB.ElementIdProxy, Autodesk.Revit.Proxy.DB.ElementIdProxy>(publicDictionary.Count);
            var enumerator = publicDictionary.GetEnumerator();
            try
            {
                while (enumerator.MoveNext())
                {
                    var keyValuePair = enumerator.Current;
                    var key = keyValuePair.Key;
                    Autodesk.Revit.Proxy.DB.ElementIdProxy proxyKey = null;
                    if (key != null)
                        proxyKey = key.getProxy();
                    else
                        proxyKey = null;
                    var value = keyValuePair.Value;
                    Autodesk.Revit.Proxy.DB.ElementIdProxy proxyValue = null;
                    if (value != null)
                        proxyValue = value.getProxy();
                    else
                        proxyValue = null;
                    proxyDictionary.Add(proxyKey, proxyValue);
                }
            }

            finally
            {
                enumerator?.Dispose();
            }
        }
        else
            proxyDictionary = null;
    }

    /// <summary>
    /// The HashSet is created without a size hint and deduplicates by the proxy type's equality, so
    /// the result can hold fewer items than the input. For example, three maps whose proxies
    /// compare equal leave one entry. A null item becomes a single null entry, which HashSet
    /// allows.
    /// </summary>
    internal static void FabricationPartSizeMapSetToProxy(ISet<FabricationPartSizeMap> publicSet, ref ISet<Autodesk.Revit.Proxy.DB.Fabrication.FabricationPartSizeMapProxy> proxySet, _api_publictype_tag_iset tag)
    {
        if (publicSet != null)
        {
            proxySet = new HashSet<Autodesk.Revit.Proxy.DB.Fabrication.FabricationPartSizeMapProxy>();
            var enumerator = publicSet.GetEnumerator();
            try
            {
                while (enumerator.MoveNext())
                {
                    var current = enumerator.Current;
                    Autodesk.Revit.Proxy.DB.Fabrication.FabricationPartSizeMapProxy pProxyObj = null;
                    if (current != null)
                        pProxyObj = current.getProxy();
                    else
                        pProxyObj = null;
                    // Add returns false for an item already present; that result is not checked,
                    // so repeats are dropped without error.
                    proxySet.Add(pProxyObj);
                }
            }

            finally
            {
                enumerator?.Dispose();
            }
        }
        else
            proxySet = null;
    }

    /// <summary>
    /// An explicit cast with no range check here. For enums the underlying number is carried across
    /// unchanged.
    /// </summary>
    internal static void ConnectorProfileTypeToProxy(ConnectorProfileType publicObj, ref Autodesk.Revit.Proxy.DB.ConnectorProfileTypeProxy proxyObj, _api_publictype_tag_enum tag)
    {
        proxyObj = (Autodesk.Revit.Proxy.DB.ConnectorProfileTypeProxy)publicObj;
    }

    /// <summary>
    /// A plain value copy of a double in the public-to-proxy direction.
    /// </summary>
    internal static void CopyDoubleToProxy(double publicObj, ref double proxyObj, _api_publictype_tag_implicit tag)
    {
        proxyObj = publicObj;
    }

    /// <summary>
    /// Copies only the pointer value. Nothing it points to is copied, so both sides refer to the
    /// same native memory.
    /// </summary>
    internal static void CopyNintToProxy(IntPtr publicObj, ref IntPtr proxyObj, _api_publictype_tag_implicit tag)
    {
        IntPtr pProxyObj = publicObj;
        proxyObj = pProxyObj;
    }

    /// <summary>
    /// Like ObjectToPublic, but it narrows the creator's result with as Color, so a creator that
    /// returns another type yields null. When no creator exists, the ref value is left as the
    /// caller passed it.
    /// </summary>
    internal static void ColorProxyToPublic(Autodesk.Revit.Proxy.DB.ColorProxy pProxyObj, ref Color pPublicObj)
    {
        if (pProxyObj != null)
        {
            var converter = PublicAPIRuntimeMap.getPublicAPICreator(pProxyObj);
            if (converter != null)
            {
                var obj = converter(pProxyObj);
                pPublicObj = obj as Color;
            }
        }
        else
            pPublicObj = null;
    }

    /// <summary>
    /// Calls getProxy as declared on APIObject, then narrows to ColorProxy. A proxy of another type
    /// gives null, and a null colour gives null.
    /// </summary>
    internal static void ColorToProxy(Color pPublicObj, ref Autodesk.Revit.Proxy.DB.ColorProxy pProxyObj)
    {
        if (pPublicObj != null)
        {
            pProxyObj = (pPublicObj as APIObject).getProxy() as Autodesk.Revit.Proxy.DB.ColorProxy;
        }
        else
            pProxyObj = null;
    }

    /// <summary>
    /// getProxy for a document, null for null.
    /// </summary>
    internal static void DocumentToProxy(Document pPublicObj, ref Autodesk.Revit.Proxy.DB.DocumentProxy pProxyObj)
    {
        if (pPublicObj != null)
        {
            pProxyObj = pPublicObj.getProxy();
        }
        else
            pProxyObj = null;
    }
}
