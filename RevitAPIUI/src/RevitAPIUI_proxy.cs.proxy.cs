/*
 * Converts values between the public Revit API types and their proxy counterparts, in both
 * directions. Public-to-proxy methods ask each object for its proxy through getProxy, and
 * proxy-to-public methods hand each element to a per-type core or forwarding converter. Every
 * method returns its result through a ref parameter instead of a return value, which lets the
 * collection converters compose: the dictionary-of-sets converters call the set converters for
 * each value. Each collection converter, and each object converter that checks for null, maps a
 * null input to a null output rather than to an empty result, and enums are converted by casting
 * their numeric value. The last parameter of every method is never read; only its type differs, by
 * category such as enum, list, set, dictionary or common type.
 */
using System;
using System.Collections.Generic;
using Autodesk.Revit.UI;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.ExternalService;
using Autodesk.Revit.Attributes;
using Autodesk.Revit.Proxy;
using Autodesk.Revit.Proxy.UI;
using Autodesk.Revit.Proxy.UI.Mechanical;
using Autodesk.Revit.Proxy.UI.Electrical;
using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.Proxy.DB.Plumbing;
using Autodesk.Revit.Proxy.DB.ExternalService;
using Autodesk.Revit.Proxy._async;
using Autodesk.Revit.UI.Mechanical;
using Autodesk.Revit.UI.Electrical;
using Autodesk.Revit.DB.Plumbing;
using Autodesk.Revit.UI.Plumbing;

internal partial class Module1
{
    /// <summary>
    /// Builds a new Dictionary keyed and valued by public ElementIds, converting both the key and
    /// the value of each proxy entry with ConvertElementIdProxyToPublicCore. Dictionary.Add throws
    /// ArgumentException if two proxy keys yield equal public keys, and ArgumentNullException if a
    /// key comes back null, so such input aborts the whole conversion instead of dropping entries.
    /// A null proxyDictionary gives a null result; an empty one gives an empty dictionary.
    /// </summary>
    static internal void ConvertElementIdDictionaryToPublic(IDictionary<Autodesk.Revit.Proxy.DB.ElementIdProxy, Autodesk.Revit.Proxy.DB.ElementIdProxy> proxyDictionary, ref IDictionary<Autodesk.Revit.DB.ElementId,Autodesk.Revit.DB.ElementId> publicDictionary, _api_publictype_tag_idictionary _)
    {
        // Declared once outside the loop and passed by ref into the core converter for each entry.
        Autodesk.Revit.DB.ElementId publicEntry_Key = null;
        Autodesk.Revit.DB.ElementId publicEntry_Value = null;

        if (proxyDictionary is null)
            publicDictionary = null;
        else
        {
            // Capacity is set to the source Count, so adding every entry needs no regrowth; a
            // 50-entry source reserves room for 50 up front.
            publicDictionary = new Dictionary<Autodesk.Revit.DB.ElementId, Autodesk.Revit.DB.ElementId>(proxyDictionary.Count);
            foreach (KeyValuePair<Autodesk.Revit.Proxy.DB.ElementIdProxy,Autodesk.Revit.Proxy.DB.ElementIdProxy> entry in proxyDictionary)
            {
                // Reset before each entry so that, if the core converter leaves its ref argument
                // unassigned, the entry gets null instead of repeating the previous entry's key or
                // value.
                publicEntry_Key = null;
                publicEntry_Value = null;
                ConvertElementIdProxyToPublicCore(entry.Key, ref publicEntry_Key);
                ConvertElementIdProxyToPublicCore(entry.Value, ref publicEntry_Value);
                publicDictionary.Add(publicEntry_Key, publicEntry_Value);
            }
        }
    }

    /// <summary>
    /// Maps each public ElementId to its proxy via getProxy, keeping null members as null. Because
    /// the result is a HashSet, proxies that compare equal collapse into one, and all null members
    /// collapse into a single null, so the output Count can be lower than the input Count.
    /// </summary>
    static internal void ConvertElementIdSetToProxy(ISet<Autodesk.Revit.DB.ElementId> publicSet, ref ISet<Autodesk.Revit.Proxy.DB.ElementIdProxy> proxySet, _api_publictype_tag_iset _)
    {
        if (publicSet is null)
            proxySet = null;
        else
        {
            proxySet = new HashSet<Autodesk.Revit.Proxy.DB.ElementIdProxy>();
            foreach (Autodesk.Revit.DB.ElementId publicEntry in publicSet)
            {   
                Autodesk.Revit.Proxy.DB.ElementIdProxy proxyEntry = null;
                // The null test comes first because calling getProxy on a null entry would throw
                // NullReferenceException.
                proxyEntry = (publicEntry == null) ? null : publicEntry.getProxy();
                proxySet.Add(proxyEntry);
            }
        }
    }

    /// <summary>
    /// Each proxy id goes through ConvertElementIdProxyToPublicCore, and the result is added to a
    /// new HashSet, where equal public ids merge. ConvertElementIdSetDictionaryToPublic calls this
    /// for each of its values, so the null-in, null-out rule here also decides what a null inner
    /// set becomes there.
    /// </summary>
    static internal void ConvertElementIdProxySetToPublic(ISet<Autodesk.Revit.Proxy.DB.ElementIdProxy> proxySet, ref ISet<Autodesk.Revit.DB.ElementId> publicSet, _api_publictype_tag_iset _)
    {
        Autodesk.Revit.DB.ElementId publicEntry = null;

        if (proxySet is null)
            publicSet = null;
        else
        {
            publicSet = new HashSet<Autodesk.Revit.DB.ElementId>();
            foreach (Autodesk.Revit.Proxy.DB.ElementIdProxy proxyEntry in proxySet)
            {
                // Cleared on each pass so that a stale id is not added again if the core call
                // leaves the argument untouched.
                publicEntry = null;
                ConvertElementIdProxyToPublicCore(proxyEntry, ref publicEntry);
                publicSet.Add(publicEntry);
            }
        }
    }

    /// <summary>
    /// Casts by underlying numeric value. C# does not check that the number names a member of the
    /// target enum, so a proxy value without a public counterpart passes through as a bare number
    /// instead of throwing.
    /// </summary>
    static internal void ConvertFabricationPartBrowserOperationToPublic(Autodesk.Revit.Proxy.UI.Events.FabricationPartBrowserOperationProxy proxyObj, ref Autodesk.Revit.UI.Events.FabricationPartBrowserOperation publicObj, _api_publictype_tag_enum _)
    {
        publicObj = (Autodesk.Revit.UI.Events.FabricationPartBrowserOperation)proxyObj;
    }

    /// <summary>
    /// Only the keys need conversion; int values are copied as they are. Proxy entries {A:3, B:5}
    /// become {publicA:3, publicB:5}, unless A and B convert to equal ids, in which case the second
    /// Add throws.
    /// </summary>
    static internal void ConvertElementIdIntDictionaryToPublic(IDictionary<Autodesk.Revit.Proxy.DB.ElementIdProxy, int> proxyDictionary, ref IDictionary<Autodesk.Revit.DB.ElementId,int> publicDictionary, _api_publictype_tag_idictionary _)
    {
        Autodesk.Revit.DB.ElementId publicEntry_Key = null;

        if (proxyDictionary is null)
            publicDictionary = null;
        else
        {
            publicDictionary = new Dictionary<Autodesk.Revit.DB.ElementId, int>(proxyDictionary.Count);
            foreach (KeyValuePair<Autodesk.Revit.Proxy.DB.ElementIdProxy,int> entry in proxyDictionary)
            {
                publicEntry_Key = null;
                int publicEntry_Value;
                ConvertElementIdProxyToPublicCore(entry.Key, ref publicEntry_Key);
                publicEntry_Value = entry.Value;
                publicDictionary.Add(publicEntry_Key, publicEntry_Value);
            }
        }
    }

    /// <summary>
    /// Copies the integers into a fresh HashSet that uses default int equality, so later changes to
    /// the result do not reach proxySet, or the reverse. A null input stays null.
    /// </summary>
    static internal void CopyIntSet(ISet<int> proxySet, ref ISet<int> publicSet, _api_publictype_tag_iset _)
    {
        if (proxySet is null)
            publicSet = null;
        else
        {
            publicSet = new HashSet<int>();
            foreach (int publicEntry in proxySet)
            {
                publicSet.Add(publicEntry);
            }
        }
    }

    /// <summary>
    /// Builds a dictionary whose values are themselves converted sets: the key goes through
    /// ConvertElementIdProxyToPublicCore and the value through ConvertElementIdProxySetToPublic. A
    /// null inner set becomes a null value, not an empty set, so readers of the result must handle
    /// both. Dictionary.Add throws on repeated or null public keys.
    /// </summary>
    static internal void ConvertElementIdSetDictionaryToPublic(IDictionary<Autodesk.Revit.Proxy.DB.ElementIdProxy, ISet<Autodesk.Revit.Proxy.DB.ElementIdProxy>> proxyDictionary, ref IDictionary<Autodesk.Revit.DB.ElementId,ISet<Autodesk.Revit.DB.ElementId>> publicDictionary, _api_publictype_tag_idictionary _)
    {
        Autodesk.Revit.DB.ElementId publicEntry_Key = null;
        ISet<Autodesk.Revit.DB.ElementId> publicEntry_Value = null;

        if (proxyDictionary is null)
            publicDictionary = null;
        else
        {
            publicDictionary = new Dictionary<Autodesk.Revit.DB.ElementId, ISet<Autodesk.Revit.DB.ElementId>>(proxyDictionary.Count);
            foreach (KeyValuePair<Autodesk.Revit.Proxy.DB.ElementIdProxy,ISet<Autodesk.Revit.Proxy.DB.ElementIdProxy>> entry in proxyDictionary)
            {
                // Both are cleared per entry, so neither a key nor a whole inner set can leak into
                // the next entry.
                publicEntry_Key = null;
                publicEntry_Value = null;
                ConvertElementIdProxyToPublicCore(entry.Key, ref publicEntry_Key);
                // default(_api_publictype_tag_iset) only fills the tag parameter, which the callee
                // never reads.
                ConvertElementIdProxySetToPublic(entry.Value, ref publicEntry_Value, default(_api_publictype_tag_iset));
                publicDictionary.Add(publicEntry_Key, publicEntry_Value);
            }
        }
    }

    /// <summary>
    /// Follows the same shape as ConvertElementIdSetDictionaryToPublic, but for fabrication size
    /// maps: the key goes through ConvertFabricationPartSizeMapProxyToPublicCore and the value
    /// through ConvertFabricationPartSizeMapSetToPublic. A null inner set is kept as a null value,
    /// and repeated or null public keys make Add throw.
    /// </summary>
    static internal void ConvertFabricationPartSizeMapSetDictionaryToPublic(IDictionary<Autodesk.Revit.Proxy.DB.Fabrication.FabricationPartSizeMapProxy,ISet<Autodesk.Revit.Proxy.DB.Fabrication.FabricationPartSizeMapProxy>> proxyDictionary, ref IDictionary<Autodesk.Revit.DB.Fabrication.FabricationPartSizeMap,ISet<Autodesk.Revit.DB.Fabrication.FabricationPartSizeMap>> publicDictionary, _api_publictype_tag_idictionary _)
    {
        Autodesk.Revit.DB.Fabrication.FabricationPartSizeMap publicEntry_Key = null;
        ISet<Autodesk.Revit.DB.Fabrication.FabricationPartSizeMap> publicEntry_Value = null;

        if (proxyDictionary is null)
            publicDictionary = null;
        else
        {
            publicDictionary = new Dictionary<Autodesk.Revit.DB.Fabrication.FabricationPartSizeMap, ISet<Autodesk.Revit.DB.Fabrication.FabricationPartSizeMap>>(proxyDictionary.Count);
            foreach (KeyValuePair<Autodesk.Revit.Proxy.DB.Fabrication.FabricationPartSizeMapProxy,ISet<Autodesk.Revit.Proxy.DB.Fabrication.FabricationPartSizeMapProxy>> entry in proxyDictionary)
            {
                publicEntry_Key = null;
                publicEntry_Value = null;
                ConvertFabricationPartSizeMapProxyToPublicCore(entry.Key, ref publicEntry_Key);
                ConvertFabricationPartSizeMapSetToPublic(entry.Value, ref publicEntry_Value, default(_api_publictype_tag_iset));
                publicDictionary.Add(publicEntry_Key, publicEntry_Value);
            }
        }
    }

    /// <summary>
    /// Numeric cast, as with the other enum converters; no range check takes place.
    /// </summary>
    static internal void ConvertConnectorDomainTypeToPublic(Autodesk.Revit.Proxy.DB.ConnectorDomainTypeProxy proxyObj, ref Autodesk.Revit.DB.ConnectorDomainType publicObj, _api_publictype_tag_enum _)
    {
        publicObj = (Autodesk.Revit.DB.ConnectorDomainType)proxyObj;
    }

    /// <summary>
    /// Each member is cast numerically. Enums are value types, so no member can be null; only the
    /// whole set can be, and a null set maps to null.
    /// </summary>
    static internal void ConvertConnectorProfileTypeSetToPublic(ISet<Autodesk.Revit.Proxy.DB.ConnectorProfileTypeProxy> proxySet, ref ISet<Autodesk.Revit.DB.ConnectorProfileType> publicSet, _api_publictype_tag_iset _)
    {
        if (proxySet is null)
            publicSet = null;
        else
        {
            publicSet = new HashSet<Autodesk.Revit.DB.ConnectorProfileType>();
            foreach (Autodesk.Revit.Proxy.DB.ConnectorProfileTypeProxy proxyEntry in proxySet)
            {
                publicSet.Add((Autodesk.Revit.DB.ConnectorProfileType)proxyEntry);
            }
        }
    }

    /// <summary>
    /// Converts each size map with ConvertFabricationPartSizeMapProxyToPublicCore. Public maps that
    /// are equal under their own equality merge in the HashSet, so the result may hold fewer
    /// members than proxySet.
    /// </summary>
    static internal void ConvertFabricationPartSizeMapSetToPublic(ISet<Autodesk.Revit.Proxy.DB.Fabrication.FabricationPartSizeMapProxy> proxySet, ref ISet<Autodesk.Revit.DB.Fabrication.FabricationPartSizeMap> publicSet, _api_publictype_tag_iset _)
    {
        Autodesk.Revit.DB.Fabrication.FabricationPartSizeMap publicEntry = null;

        if (proxySet is null)
            publicSet = null;
        else
        {
            publicSet = new HashSet<Autodesk.Revit.DB.Fabrication.FabricationPartSizeMap>();
            foreach (Autodesk.Revit.Proxy.DB.Fabrication.FabricationPartSizeMapProxy proxyEntry in proxySet)
            {
                publicEntry = null;
                ConvertFabricationPartSizeMapProxyToPublicCore(proxyEntry, ref publicEntry);
                publicSet.Add(publicEntry);
            }
        }
    }

    /// <summary>
    /// Uses `as` rather than a cast, so if getProxy returns an object that is not a ViewProxy, the
    /// result is null instead of an InvalidCastException. Callers cannot tell that case apart from
    /// a null view.
    /// </summary>
    static internal void ConvertViewToProxy(Autodesk.Revit.DB.View pPublicObj, ref Autodesk.Revit.Proxy.DB.ViewProxy pProxyObj, _api_publictype_tag_commontype _)
    {
        if (pPublicObj is null)
            pProxyObj = null;
        else
            pProxyObj = pPublicObj.getProxy() as Autodesk.Revit.Proxy.DB.ViewProxy;
    }

    /// <summary>
    /// Forwards to ConvertModelPathProxyToPublic, under the tag-typed signature. Nothing is checked
    /// here, so null handling of pProxyObj rests with that method.
    /// </summary>
    static internal void ConvertModelPathToPublic(Autodesk.Revit.Proxy.DB.ModelPathProxy pProxyObj, ref Autodesk.Revit.DB.ModelPath pPublicObj, _api_publictype_tag_commontype _)
    {
        ConvertModelPathProxyToPublic(pProxyObj, ref pPublicObj);
    }

    /// <summary>
    /// A null input maps to null. Otherwise the object's own getProxy supplies the proxy, and its
    /// result is assignable to the proxy type without a cast.
    /// </summary>
    static internal void ConvertDuctFittingAndAccessoryPressureDropUIDataToProxy(Autodesk.Revit.UI.Mechanical.DuctFittingAndAccessoryPressureDropUIData pPublicObj, ref Autodesk.Revit.Proxy.UI.Mechanical.DuctFittingAndAccessoryPressureDropUIDataProxy pProxyObj, _api_publictype_tag_commontype _)
    {
        if (pPublicObj is null)
            pProxyObj = null;
        else
            pProxyObj = pPublicObj.getProxy();
    }

    /// <summary>
    /// Guid is a value type, so the assignment stores a copy. The cast is an identity conversion
    /// and changes nothing.
    /// </summary>
    static internal void CopyGuid(System.Guid publicObj, ref System.Guid proxyObj, _api_publictype_tag_implicit _)
    {
        proxyObj = (System.Guid)publicObj;
    }

    /// <summary>
    /// Forwards to ConvertDuctFittingPressureDropUIDataProxyToPublic, whose name differs from this
    /// method's. No null check happens at this level.
    /// </summary>
    static internal void ConvertDuctFittingAndAccessoryPressureDropUIDataToPublic(Autodesk.Revit.Proxy.UI.Mechanical.DuctFittingAndAccessoryPressureDropUIDataProxy pProxyObj, ref Autodesk.Revit.UI.Mechanical.DuctFittingAndAccessoryPressureDropUIData pPublicObj, _api_publictype_tag_commontype _)
    {
        ConvertDuctFittingPressureDropUIDataProxyToPublic(pProxyObj, ref pPublicObj);
    }

    /// <summary>
    /// Uses the same null-then-getProxy pattern as the other common-type converters into proxy
    /// form.
    /// </summary>
    static internal void ConvertElectricalAnalyticalLoadSetUIDataToProxy(Autodesk.Revit.UI.Electrical.ElectricalAnalyticalLoadSetUIData pPublicObj, ref Autodesk.Revit.Proxy.UI.Electrical.ElectricalAnalyticalLoadSetUIDataProxy pProxyObj, _api_publictype_tag_commontype _)
    {
        if (pPublicObj is null)
            pProxyObj = null;
        else
            pProxyObj = pPublicObj.getProxy();
    }

    /// <summary>
    /// Forwards unchanged, leaving any null handling to
    /// ConvertElectricalAnalyticalLoadSetUIDataProxyToPublic.
    /// </summary>
    static internal void ConvertElectricalAnalyticalLoadSetUIDataToPublic(Autodesk.Revit.Proxy.UI.Electrical.ElectricalAnalyticalLoadSetUIDataProxy pProxyObj, ref Autodesk.Revit.UI.Electrical.ElectricalAnalyticalLoadSetUIData pPublicObj, _api_publictype_tag_commontype _)
    {
        ConvertElectricalAnalyticalLoadSetUIDataProxyToPublic(pProxyObj, ref pPublicObj);
    }

    /// <summary>
    /// Produces a List in the same order as publicList. Null entries stay null, and duplicates are
    /// kept, because a List does not merge equal members the way the set converters' HashSet does.
    /// For example, [a, null, a] becomes [proxy of a, null, proxy of a].
    /// </summary>
    static internal void ConvertExternalResourceLoadDataListToProxy(IList<Autodesk.Revit.DB.ExternalResourceLoadData> publicList, ref IList<Autodesk.Revit.Proxy.DB.ExternalResourceLoadDataProxy> proxyList, _api_publictype_tag_ilist _)
    {
        if (publicList is null)
            proxyList = null;
        else
        {
            proxyList = new List<Autodesk.Revit.Proxy.DB.ExternalResourceLoadDataProxy>(publicList.Count);
            foreach (Autodesk.Revit.DB.ExternalResourceLoadData publicEntry in publicList)
            {   
                Autodesk.Revit.Proxy.DB.ExternalResourceLoadDataProxy proxyEntry = null;
                proxyEntry = (publicEntry == null) ? null : publicEntry.getProxy();
                proxyList.Add(proxyEntry);
            }
        }
    }

    /// <summary>
    /// Numeric cast into the proxy enum; this pairs with
    /// ConvertExternalResourceUIBrowseResultTypeToPublic below, which casts the other way.
    /// </summary>
    static internal void ConvertExternalResourceUIBrowseResultTypeToProxy(Autodesk.Revit.DB.ExternalResourceUIBrowseResultType publicObj, ref Autodesk.Revit.Proxy.DB.ExternalResourceUIBrowseResultTypeProxy proxyObj, _api_publictype_tag_enum _)
    {
        proxyObj = (Autodesk.Revit.Proxy.DB.ExternalResourceUIBrowseResultTypeProxy)publicObj;
    }

    /// <summary>
    /// Converts element by element via ConvertExternalResourceLoadDataProxyToPublicCore. The
    /// result's order and count match proxyList, and an element becomes null if the core call
    /// assigns nothing.
    /// </summary>
    static internal void ConvertExternalResourceLoadDataListToPublic(IList<Autodesk.Revit.Proxy.DB.ExternalResourceLoadDataProxy> proxyList, ref IList<Autodesk.Revit.DB.ExternalResourceLoadData> publicList, _api_publictype_tag_ilist _)
    {
        Autodesk.Revit.DB.ExternalResourceLoadData publicEntry = null;

        if (proxyList is null)
            publicList = null;
        else
        {
            publicList = new List<Autodesk.Revit.DB.ExternalResourceLoadData>(proxyList.Count);
            foreach (Autodesk.Revit.Proxy.DB.ExternalResourceLoadDataProxy proxyEntry in proxyList)
            {
                publicEntry = null;
                ConvertExternalResourceLoadDataProxyToPublicCore(proxyEntry, ref publicEntry);
                publicList.Add(publicEntry);
            }
        }
    }

    static internal void ConvertExternalResourceUIBrowseResultTypeToPublic(Autodesk.Revit.Proxy.DB.ExternalResourceUIBrowseResultTypeProxy proxyObj, ref Autodesk.Revit.DB.ExternalResourceUIBrowseResultType publicObj, _api_publictype_tag_enum _)
    {
        publicObj = (Autodesk.Revit.DB.ExternalResourceUIBrowseResultType)proxyObj;
    }

    /// <summary>
    /// IntPtr is copied by value, so the caller receives the same native address, not a copy of
    /// whatever it points to.
    /// </summary>
    static internal void CopyNativeInt(System.IntPtr proxyObj, ref System.IntPtr publicObj, _api_publictype_tag_implicit _)
    {
        publicObj = (System.IntPtr)proxyObj;
    }

    /// <summary>
    /// Works like ConvertElementIdProxySetToPublic but builds a List, so positions and duplicates
    /// are preserved: index i of the result corresponds to index i of proxyList.
    /// </summary>
    static internal void ConvertElementIdProxyListToPublic(IList<Autodesk.Revit.Proxy.DB.ElementIdProxy> proxyList, ref IList<Autodesk.Revit.DB.ElementId> publicList, _api_publictype_tag_ilist _)
    {
        Autodesk.Revit.DB.ElementId publicEntry = null;

        if (proxyList is null)
            publicList = null;
        else
        {
            publicList = new List<Autodesk.Revit.DB.ElementId>(proxyList.Count);
            foreach (Autodesk.Revit.Proxy.DB.ElementIdProxy proxyEntry in proxyList)
            {
                publicEntry = null;
                ConvertElementIdProxyToPublicCore(proxyEntry, ref publicEntry);
                publicList.Add(publicEntry);
            }
        }
    }

    static internal void ConvertIFCExternalServiceUIDataToProxy(Autodesk.Revit.UI.IFCExternalServiceUIData pPublicObj, ref Autodesk.Revit.Proxy.UI.IFCExternalServiceUIDataProxy pProxyObj, _api_publictype_tag_commontype _)
    {
        if (pPublicObj is null)
            pProxyObj = null;
        else
            pProxyObj = pPublicObj.getProxy();
    }

    /// <summary>
    /// Forwards to ConvertIfcExternalServiceUIDataProxyToPublic; the differing capitalisation is
    /// part of that method's name and must match it exactly.
    /// </summary>
    static internal void ConvertIFCExternalServiceUIDataToPublic(Autodesk.Revit.Proxy.UI.IFCExternalServiceUIDataProxy pProxyObj, ref Autodesk.Revit.UI.IFCExternalServiceUIData pPublicObj, _api_publictype_tag_commontype _)
    {
        ConvertIfcExternalServiceUIDataProxyToPublic(pProxyObj, ref pPublicObj);
    }

    static internal void ConvertPipeFittingAndAccessoryPressureDropUIDataToProxy(Autodesk.Revit.UI.Plumbing.PipeFittingAndAccessoryPressureDropUIData pPublicObj, ref Autodesk.Revit.Proxy.UI.Plumbing.PipeFittingAndAccessoryPressureDropUIDataProxy pProxyObj, _api_publictype_tag_commontype _)
    {
        if (pPublicObj is null)
            pProxyObj = null;
        else
            pProxyObj = pPublicObj.getProxy();
    }

    static internal void ConvertPipeFittingAndAccessoryPressureDropUIDataToPublic(Autodesk.Revit.Proxy.UI.Plumbing.PipeFittingAndAccessoryPressureDropUIDataProxy pProxyObj, ref Autodesk.Revit.UI.Plumbing.PipeFittingAndAccessoryPressureDropUIData pPublicObj, _api_publictype_tag_commontype _)
    {
        // Forwards to ConvertPipeFittingPressureDropUIDataProxyToPublic, whose name drops
        // "AndAccessory"; no null check happens here.
        ConvertPipeFittingPressureDropUIDataProxyToPublic(pProxyObj, ref pPublicObj);
    }

    static internal void ConvertSiteLinkerUIDataToProxy(Autodesk.Revit.UI.SiteLinkerUIData pPublicObj, ref Autodesk.Revit.Proxy.UI.SiteLinkerUIDataProxy pProxyObj, _api_publictype_tag_commontype _)
    {
        if (pPublicObj is null)
            pProxyObj = null;
        else
            pProxyObj = pPublicObj.getProxy();
    }

    static internal void ConvertSiteLinkerUIDataToPublic(Autodesk.Revit.Proxy.UI.SiteLinkerUIDataProxy pProxyObj, ref Autodesk.Revit.UI.SiteLinkerUIData pPublicObj, _api_publictype_tag_commontype _)
    {
        // Forwards unchanged; whatever ConvertSiteLinkerUIDataProxyToPublic writes through the ref
        // becomes the result.
        ConvertSiteLinkerUIDataProxyToPublic(pProxyObj, ref pPublicObj);
    }

    static internal void ConvertSnappingServiceDataToProxy(Autodesk.Revit.UI.SnappingServiceData pPublicObj, ref Autodesk.Revit.Proxy.UI.SnappingServiceDataProxy pProxyObj, _api_publictype_tag_commontype _)
    {
        if (pPublicObj is null)
            pProxyObj = null;
        else
            pProxyObj = pPublicObj.getProxy();
    }

    static internal void ConvertSnappingServiceDataToPublic(Autodesk.Revit.Proxy.UI.SnappingServiceDataProxy pProxyObj, ref Autodesk.Revit.UI.SnappingServiceData pPublicObj, _api_publictype_tag_commontype _)
    {
        ConvertSnappingServiceDataProxyToPublic(pProxyObj, ref pPublicObj);
    }

    static internal void ConvertTemporaryGraphicsCommandDataToProxy(Autodesk.Revit.UI.TemporaryGraphicsCommandData pPublicObj, ref Autodesk.Revit.Proxy.UI.TemporaryGraphicsCommandDataProxy pProxyObj, _api_publictype_tag_commontype _)
    {
        if (pPublicObj is null)
            pProxyObj = null;
        else
            pProxyObj = pPublicObj.getProxy();
    }

    static internal void ConvertTemporaryGraphicsCommandDataToPublic(Autodesk.Revit.Proxy.UI.TemporaryGraphicsCommandDataProxy pProxyObj, ref Autodesk.Revit.UI.TemporaryGraphicsCommandData pPublicObj, _api_publictype_tag_commontype _)
    {
        ConvertTemporaryGraphicsCommandDataProxyToPublic(pProxyObj, ref pPublicObj);
    }

    static internal void ConvertViewSheetSetUIDataToProxy(Autodesk.Revit.UI.ViewSheetSetUIData pPublicObj, ref Autodesk.Revit.Proxy.UI.ViewSheetSetUIDataProxy pProxyObj, _api_publictype_tag_commontype _)
    {
        if (pPublicObj is null)
            pProxyObj = null;
        else
            pProxyObj = pPublicObj.getProxy();
    }

    static internal void ConvertViewSheetSetUIDataToPublic(Autodesk.Revit.Proxy.UI.ViewSheetSetUIDataProxy pProxyObj, ref Autodesk.Revit.UI.ViewSheetSetUIData pPublicObj, _api_publictype_tag_commontype _)
    {
        ConvertViewSheetSetUIDataProxyToPublic(pProxyObj, ref pPublicObj);
    }

    /// <summary>
    /// Although the target type is ICollection, a List is built, so the order and duplicates from
    /// publicCollection survive, whereas ConvertElementIdSetToProxy would merge them.
    /// </summary>
    static internal void ConvertElementIdCollectionToProxy(ICollection<Autodesk.Revit.DB.ElementId> publicCollection, ref ICollection<Autodesk.Revit.Proxy.DB.ElementIdProxy> proxyCollection, _api_publictype_tag_icollection _)
    {
        if (publicCollection is null)
            proxyCollection = null;
        else
        {
            // A List is preallocated to publicCollection.Count; for a set source, that is the
            // exact final size.
            proxyCollection = new List<Autodesk.Revit.Proxy.DB.ElementIdProxy>(publicCollection.Count);
            foreach (Autodesk.Revit.DB.ElementId publicEntry in publicCollection)
            {   
                Autodesk.Revit.Proxy.DB.ElementIdProxy proxyEntry = null;
                proxyEntry = (publicEntry == null) ? null : publicEntry.getProxy();
                proxyCollection.Add(proxyEntry);
            }
        }
    }

    /// <summary>
    /// Converts each reference with ConvertReferenceProxyToPublicCore, keeping order. Each entry is
    /// reset to null first, so an unassigned conversion shows up as a null at that position.
    /// </summary>
    static internal void ConvertReferenceProxyListToPublic(IList<Autodesk.Revit.Proxy.DB.ReferenceProxy> proxyList, ref IList<Autodesk.Revit.DB.Reference> publicList, _api_publictype_tag_ilist _)
    {
        Autodesk.Revit.DB.Reference publicEntry = null;

        if (proxyList is null)
            publicList = null;
        else
        {
            publicList = new List<Autodesk.Revit.DB.Reference>(proxyList.Count);
            foreach (Autodesk.Revit.Proxy.DB.ReferenceProxy proxyEntry in proxyList)
            {
                publicEntry = null;
                ConvertReferenceProxyToPublicCore(proxyEntry, ref publicEntry);
                publicList.Add(publicEntry);
            }
        }
    }

    static internal void ConvertReferenceListToProxy(IList<Autodesk.Revit.DB.Reference> publicList, ref IList<Autodesk.Revit.Proxy.DB.ReferenceProxy> proxyList, _api_publictype_tag_ilist _)
    {
        if (publicList is null)
            proxyList = null;
        else
        {
            proxyList = new List<Autodesk.Revit.Proxy.DB.ReferenceProxy>(publicList.Count);
            foreach (Autodesk.Revit.DB.Reference publicEntry in publicList)
            {   
                Autodesk.Revit.Proxy.DB.ReferenceProxy proxyEntry = null;
                // The `as` cast turns a getProxy result of any other type into null, so a non-null
                // Reference can still produce a null entry in the list.
                proxyEntry = (publicEntry == null) ? null : publicEntry.getProxy() as Autodesk.Revit.Proxy.DB.ReferenceProxy;
                proxyList.Add(proxyEntry);
            }
        }
    }

    /// <summary>
    /// Forwards to ConvertPipeFittingAndAccessoryDataProxyToPublic without checking for null
    /// itself.
    /// </summary>
    static internal void ConvertPipeFittingAndAccessoryDataToPublic(Autodesk.Revit.Proxy.DB.Plumbing.PipeFittingAndAccessoryDataProxy pProxyObj, ref Autodesk.Revit.DB.Plumbing.PipeFittingAndAccessoryData pPublicObj, _api_publictype_tag_commontype _)
    {
        ConvertPipeFittingAndAccessoryDataProxyToPublic(pProxyObj, ref pPublicObj);
    }

    /// <summary>
    /// Converts the item list one entry at a time with
    /// ConvertPipeFittingPressureDropUIDataItemProxyToPublicCore, preserving order and length.
    /// </summary>
    static internal void ConvertPipeFittingPressureDropUIDataItemProxyListToPublic(IList<Autodesk.Revit.Proxy.UI.Plumbing.PipeFittingAndAccessoryPressureDropUIDataItemProxy> proxyList, ref IList<Autodesk.Revit.UI.Plumbing.PipeFittingAndAccessoryPressureDropUIDataItem> publicList, _api_publictype_tag_ilist _)
    {
        Autodesk.Revit.UI.Plumbing.PipeFittingAndAccessoryPressureDropUIDataItem publicEntry = null;

        if (proxyList is null)
            publicList = null;
        else
        {
            publicList = new List<Autodesk.Revit.UI.Plumbing.PipeFittingAndAccessoryPressureDropUIDataItem>(proxyList.Count);
            foreach (Autodesk.Revit.Proxy.UI.Plumbing.PipeFittingAndAccessoryPressureDropUIDataItemProxy proxyEntry in proxyList)
            {
                publicEntry = null;
                ConvertPipeFittingPressureDropUIDataItemProxyToPublicCore(proxyEntry, ref publicEntry);
                publicList.Add(publicEntry);
            }
        }
    }

    /// <summary>
    /// Forwards to ConvertProjectBrowserOptionsProxyToPublic; only the proxy-to-public direction
    /// appears for this type.
    /// </summary>
    static internal void ConvertProjectBrowserOptionsToPublic(Autodesk.Revit.Proxy.UI.ProjectBrowserOptionsProxy pProxyObj, ref Autodesk.Revit.UI.ProjectBrowserOptions pPublicObj, _api_publictype_tag_commontype _)
    {
        ConvertProjectBrowserOptionsProxyToPublic(pProxyObj, ref pPublicObj);
    }

    /// <summary>
    /// Uses the same null-then-getProxy pattern; only the public-to-proxy direction appears for
    /// this type.
    /// </summary>
    static internal void ConvertPromptForFamilyInstancePlacementOptionsToProxy(Autodesk.Revit.UI.PromptForFamilyInstancePlacementOptions pPublicObj, ref Autodesk.Revit.Proxy.UI.PromptForFamilyInstancePlacementOptionsProxy pProxyObj, _api_publictype_tag_commontype _)
    {
        if (pPublicObj is null)
            pProxyObj = null;
        else
            pProxyObj = pPublicObj.getProxy();
    }

    /// <summary>
    /// Pairs with ConvertSketchGalleryOptionsToProxy below. Both are numeric casts, so a round trip
    /// keeps the number: a proxy value of 4 becomes public 4 and comes back as proxy 4.
    /// </summary>
    static internal void ConvertSketchGalleryOptionsToPublic(Autodesk.Revit.Proxy.UI.SketchGalleryOptionsProxy proxyObj, ref Autodesk.Revit.UI.SketchGalleryOptions publicObj, _api_publictype_tag_enum _)
    {
        publicObj = (Autodesk.Revit.UI.SketchGalleryOptions)proxyObj;
    }

    static internal void ConvertSketchGalleryOptionsToProxy(Autodesk.Revit.UI.SketchGalleryOptions publicObj, ref Autodesk.Revit.Proxy.UI.SketchGalleryOptionsProxy proxyObj, _api_publictype_tag_enum _)
    {
        proxyObj = (Autodesk.Revit.Proxy.UI.SketchGalleryOptionsProxy)publicObj;
    }

    /// <summary>
    /// Pairs with ConvertFaceBasedPlacementTypeToProxy below. Both directions are plain numeric
    /// casts with no validation, so the two enums are only kept in step by their member values.
    /// </summary>
    static internal void ConvertFaceBasedPlacementTypeToPublic(Autodesk.Revit.Proxy.UI.FaceBasedPlacementTypeProxy proxyObj, ref Autodesk.Revit.UI.FaceBasedPlacementType publicObj, _api_publictype_tag_enum _)
    {
        publicObj = (Autodesk.Revit.UI.FaceBasedPlacementType)proxyObj;
    }

    static internal void ConvertFaceBasedPlacementTypeToProxy(Autodesk.Revit.UI.FaceBasedPlacementType publicObj, ref Autodesk.Revit.Proxy.UI.FaceBasedPlacementTypeProxy proxyObj, _api_publictype_tag_enum _)
    {
        proxyObj = (Autodesk.Revit.Proxy.UI.FaceBasedPlacementTypeProxy)publicObj;
    }

}
