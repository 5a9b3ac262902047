/*
 * Converts objects between proxy types and public API types, with one static method per type and
 * direction. Proxy-to-public methods ask PublicAPIRuntimeMap for a creator that matches the given
 * proxy, invoke it, and cast the result to the expected public type with "as". Public-to-proxy
 * methods call getProxy on the public object, in some cases through its Element or APIObject base,
 * and downcast the result. Results are returned through ref parameters, and each method that
 * checks for null maps a null input to a null output. A few methods only forward their arguments
 * to other members of this partial class.
 */
using APIFramework.PublicAPIFramework;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.ExtensibleStorage;
using Autodesk.Revit.DB.Fabrication;
using Autodesk.Revit.DB.Mechanical;
using Autodesk.Revit.DB.Plumbing;
using Autodesk.Revit.UI;
using Autodesk.Revit.UI.Electrical;
using Autodesk.Revit.UI.Events;
using Autodesk.Revit.UI.Mechanical;
using Autodesk.Revit.UI.Plumbing;
using Autodesk.Revit.Proxy.ApplicationServices;
using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.Proxy.DB.ExtensibleStorage;
using Autodesk.Revit.Proxy.DB.Fabrication;
using Autodesk.Revit.Proxy.DB.Mechanical;
using Autodesk.Revit.Proxy.DB.Plumbing;
using Autodesk.Revit.Proxy.UI;
using Autodesk.Revit.Proxy.UI.Electrical;
using Autodesk.Revit.Proxy.UI.Events;
using Autodesk.Revit.Proxy.UI.Mechanical;
using Autodesk.Revit.Proxy.UI.Plumbing;

internal partial class Module1
{
	/// <summary>
	/// Builds the public DockablePaneId for a proxy. If no creator is registered for this proxy,
	/// the ref argument is never assigned, so the caller gets back whatever it passed in. A caller
	/// that passed null still sees null; one that passed an existing object gets that object back
	/// unchanged.
	/// </summary>
	internal static void ConvertDockablePaneIdProxyToPublic(DockablePaneIdProxy pProxyObj, ref Autodesk.Revit.UI.DockablePaneId pPublicObj)
	{
		// The null check comes before the runtime map lookup, so the map is never queried with a
		// null key.
		if (pProxyObj == null)
		{
			pPublicObj = null;
		}
		else
		{
			// The creator is found from the proxy instance itself. Its Invoke returns a plain
			// object, so the caller has to cast the result.
			PublicAPICreator creator = PublicAPIRuntimeMap.getPublicAPICreator(pProxyObj);
			if (creator != null)
			{
				// "as" yields null instead of throwing when the creator produces some other type.
				// In that case a previously set ref value is overwritten with null.
				pPublicObj = creator.Invoke(pProxyObj) as Autodesk.Revit.UI.DockablePaneId;
			}
		}
	}

	/// <summary>
	/// Same lookup-and-invoke path, targeting the DB Rectangle rather than any UI rectangle type.
	/// </summary>
	internal static void ConvertRectangleProxyToPublic(RectangleProxy pProxyObj, ref Autodesk.Revit.DB.Rectangle pPublicObj)
	{
		if (pProxyObj == null)
		{
			pPublicObj = null;
		}
		else
		{
			PublicAPICreator creator = PublicAPIRuntimeMap.getPublicAPICreator(pProxyObj);
			if (creator != null)
			{
				// Trace: if the creator returns a Rectangle, the caller receives it. If it returns
				// any other type, pPublicObj becomes null, even if the caller passed in an object.
				pPublicObj = creator.Invoke(pProxyObj) as Autodesk.Revit.DB.Rectangle;
			}
		}
	}

	/// <summary>
	/// Reverse of the Rectangle conversion. No runtime map is involved; the public object supplies
	/// its own proxy through getProxy.
	/// </summary>
	internal static void ConvertRectangleToProxy2(Autodesk.Revit.DB.Rectangle pPublicObj, ref RectangleProxy pProxyObj)
	{
		if (pPublicObj == null)
		{
			pProxyObj = null;
		}
		else
		{
			// getProxy here returns a RectangleProxy directly, so no downcast is needed.
			pProxyObj = pPublicObj.getProxy();
		}
	}

	/// <summary>
	/// Public-to-proxy for DockablePane. The result comes from the pane's own getProxy, and null
	/// gives null.
	/// </summary>
	internal static void ConvertDockablePaneToProxy2(DockablePane pPublicObj, ref DockablePaneProxy pProxyObj)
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
	/// Proxy-to-public for DoubleClickOptions. A missing creator leaves the ref argument untouched.
	/// </summary>
	internal static void ConvertDoubleClickOptionsProxyToPublic(DoubleClickOptionsProxy pProxyObj, ref DoubleClickOptions pPublicObj)
	{
		if (pProxyObj == null)
		{
			pPublicObj = null;
		}
		else
		{
			PublicAPICreator creator = PublicAPIRuntimeMap.getPublicAPICreator(pProxyObj);
			if (creator != null)
			{
				pPublicObj = creator.Invoke(pProxyObj) as DoubleClickOptions;
			}
		}
	}

	/// <summary>
	/// Turns an EntityProxy into a public Entity by way of the registered creator.
	/// ConvertEntityToProxy2 below handles the opposite direction.
	/// </summary>
	internal static void ConvertEntityProxyToPublic(EntityProxy pProxyObj, ref Entity pPublicObj)
	{
		if (pProxyObj == null)
		{
			pPublicObj = null;
		}
		else
		{
			PublicAPICreator creator = PublicAPIRuntimeMap.getPublicAPICreator(pProxyObj);
			if (creator != null)
			{
				pPublicObj = creator.Invoke(pProxyObj) as Entity;
			}
		}
	}

	/// <summary>
	/// Entity to proxy. The proxy comes from the Entity itself, not from PublicAPIRuntimeMap.
	/// </summary>
	internal static void ConvertEntityToProxy2(Entity pPublicObj, ref EntityProxy pProxyObj)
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
	/// Proxy-to-public for DuctFittingAndAccessoryData, following the creator pattern. A creator
	/// result of another type becomes null.
	/// </summary>
	internal static void ConvertDuctFittingAndAccessoryDataProxyToPublic(DuctFittingAndAccessoryDataProxy pProxyObj, ref DuctFittingAndAccessoryData pPublicObj)
	{
		if (pProxyObj == null)
		{
			pPublicObj = null;
		}
		else
		{
			PublicAPICreator creator = PublicAPIRuntimeMap.getPublicAPICreator(pProxyObj);
			if (creator != null)
			{
				pPublicObj = creator.Invoke(pProxyObj) as DuctFittingAndAccessoryData;
			}
		}
	}

	/// <summary>
	/// Proxy-to-public for Units. When the proxy is non-null but no creator is found, the caller's
	/// existing value is preserved.
	/// </summary>
	internal static void ConvertUnitsProxyToPublic(UnitsProxy pProxyObj, ref Units pPublicObj)
	{
		if (pProxyObj == null)
		{
			pPublicObj = null;
		}
		else
		{
			PublicAPICreator creator = PublicAPIRuntimeMap.getPublicAPICreator(pProxyObj);
			if (creator != null)
			{
				pPublicObj = creator.Invoke(pProxyObj) as Units;
			}
		}
	}

	/// <summary>
	/// Forwards the proxy and the ref target to mae. Only those two arguments are handed on, and
	/// any null handling happens there.
	/// </summary>
	internal static void ConvertDuctFittingPressureDropUIDataItemProxyToPublic(DuctFittingAndAccessoryPressureDropUIDataItemProxy pProxyObj, ref DuctFittingAndAccessoryPressureDropUIDataItem pPublicObj, _api_publictype_tag_commontype tag)
	{
		mae(pProxyObj, ref pPublicObj);
	}

	/// <summary>
	/// Forwards the proxy and the ref target to maf. The tag argument is not passed along.
	/// </summary>
	internal static void ConvertFabricationPartSizeMapProxyToPublic(FabricationPartSizeMapProxy pProxyObj, ref FabricationPartSizeMap pPublicObj, _api_publictype_tag_commontype tag)
	{
		maf(pProxyObj, ref pPublicObj);
	}

	/// <summary>
	/// An explicit enum cast copies the underlying number unchanged. Each proxy value therefore
	/// becomes the public value with the same number, and a number with no named public member
	/// still converts without error.
	/// </summary>
	internal static void ConvertConnectorProfileTypeProxyToPublic(ConnectorProfileTypeProxy proxyObj, ref ConnectorProfileType publicObj, _api_publictype_tag_enum tag)
	{
		publicObj = (ConnectorProfileType)proxyObj;
	}

	/// <summary>
	/// Converts a View by calling getProxy through its Element base.
	/// </summary>
	internal static void ConvertViewToProxy2(Autodesk.Revit.DB.View pPublicObj, ref ViewProxy pProxyObj)
	{
		if (pPublicObj == null)
		{
			pProxyObj = null;
		}
		else
		{
			// Element.getProxy yields an ElementProxy-compatible value. "as ViewProxy" gives null
			// when that proxy is not a ViewProxy.
			pProxyObj = ((Element)pPublicObj).getProxy() as ViewProxy;
		}
	}

	/// <summary>
	/// Proxy-to-public for ModelPath. ConvertModelPathToProxy further down does the reverse through
	/// getProxy.
	/// </summary>
	internal static void ConvertModelPathProxyToPublic(ModelPathProxy pProxyObj, ref ModelPath pPublicObj)
	{
		if (pProxyObj == null)
		{
			pPublicObj = null;
		}
		else
		{
			PublicAPICreator creator = PublicAPIRuntimeMap.getPublicAPICreator(pProxyObj);
			if (creator != null)
			{
				pPublicObj = creator.Invoke(pProxyObj) as ModelPath;
			}
		}
	}

	/// <summary>
	/// Public-to-proxy for the duct fitting pressure-drop UI data, using the object's own getProxy.
	/// </summary>
	internal static void ConvertDuctFittingPressureDropUIDataToProxy2(DuctFittingAndAccessoryPressureDropUIData pPublicObj, ref DuctFittingAndAccessoryPressureDropUIDataProxy pProxyObj)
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
	/// Reverse of the previous method. It goes through the runtime map, so converting to a proxy
	/// and back only returns a public object if a creator is registered.
	/// </summary>
	internal static void ConvertDuctFittingPressureDropUIDataProxyToPublic(DuctFittingAndAccessoryPressureDropUIDataProxy pProxyObj, ref DuctFittingAndAccessoryPressureDropUIData pPublicObj)
	{
		if (pProxyObj == null)
		{
			pPublicObj = null;
		}
		else
		{
			PublicAPICreator creator = PublicAPIRuntimeMap.getPublicAPICreator(pProxyObj);
			if (creator != null)
			{
				pPublicObj = creator.Invoke(pProxyObj) as DuctFittingAndAccessoryPressureDropUIData;
			}
		}
	}

	/// <summary>
	/// Electrical analytical load-set UI data to proxy. Null in gives null out; otherwise the proxy
	/// is taken from getProxy.
	/// </summary>
	internal static void ConvertElectricalAnalyticalLoadSetUIDataToProxy2(ElectricalAnalyticalLoadSetUIData pPublicObj, ref ElectricalAnalyticalLoadSetUIDataProxy pProxyObj)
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
	/// Proxy-to-public for the electrical analytical load-set UI data, with the usual creator
	/// lookup and "as" cast.
	/// </summary>
	internal static void ConvertElectricalAnalyticalLoadSetUIDataProxyToPublic(ElectricalAnalyticalLoadSetUIDataProxy pProxyObj, ref ElectricalAnalyticalLoadSetUIData pPublicObj)
	{
		if (pProxyObj == null)
		{
			pPublicObj = null;
		}
		else
		{
			PublicAPICreator creator = PublicAPIRuntimeMap.getPublicAPICreator(pProxyObj);
			if (creator != null)
			{
				pPublicObj = creator.Invoke(pProxyObj) as ElectricalAnalyticalLoadSetUIData;
			}
		}
	}

	/// <summary>
	/// Public-to-proxy for ExternalResourceLoadData, using the same null check and getProxy call as
	/// the methods without the tag parameter.
	/// </summary>
	internal static void ConvertExternalResourceLoadDataToProxy(ExternalResourceLoadData pPublicObj, ref ExternalResourceLoadDataProxy pProxyObj, _api_publictype_tag_commontype tag)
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
	/// The proxy-to-public direction for ExternalResourceLoadData is not done here but delegated to
	/// mah with the proxy and the ref target.
	/// </summary>
	internal static void ConvertExternalResourceLoadDataProxyToPublic(ExternalResourceLoadDataProxy pProxyObj, ref ExternalResourceLoadData pPublicObj, _api_publictype_tag_commontype tag)
	{
		mah(pProxyObj, ref pPublicObj);
	}

	/// <summary>
	/// IFC external service UI data to proxy through the object's getProxy.
	/// </summary>
	internal static void ConvertIfcExternalServiceUIDataToProxy(IFCExternalServiceUIData pPublicObj, ref IFCExternalServiceUIDataProxy pProxyObj)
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
	/// Proxy-to-public for the IFC external service UI data. A missing creator leaves the ref value
	/// as the caller passed it.
	/// </summary>
	internal static void ConvertIfcExternalServiceUIDataProxyToPublic(IFCExternalServiceUIDataProxy pProxyObj, ref IFCExternalServiceUIData pPublicObj)
	{
		if (pProxyObj == null)
		{
			pPublicObj = null;
		}
		else
		{
			PublicAPICreator creator = PublicAPIRuntimeMap.getPublicAPICreator(pProxyObj);
			if (creator != null)
			{
				pPublicObj = creator.Invoke(pProxyObj) as IFCExternalServiceUIData;
			}
		}
	}

	/// <summary>
	/// Pipe fitting pressure-drop UI data to proxy, mirroring the duct version above.
	/// </summary>
	internal static void ConvertPipeFittingPressureDropUIDataToProxy(PipeFittingAndAccessoryPressureDropUIData pPublicObj, ref PipeFittingAndAccessoryPressureDropUIDataProxy pProxyObj)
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
	/// Proxy-to-public for the pipe fitting pressure-drop UI data, using the runtime map lookup and
	/// the "as" cast.
	/// </summary>
	internal static void ConvertPipeFittingPressureDropUIDataProxyToPublic(PipeFittingAndAccessoryPressureDropUIDataProxy pProxyObj, ref PipeFittingAndAccessoryPressureDropUIData pPublicObj)
	{
		if (pProxyObj == null)
		{
			pPublicObj = null;
		}
		else
		{
			PublicAPICreator creator = PublicAPIRuntimeMap.getPublicAPICreator(pProxyObj);
			if (creator != null)
			{
				pPublicObj = creator.Invoke(pProxyObj) as PipeFittingAndAccessoryPressureDropUIData;
			}
		}
	}

	/// <summary>
	/// Site linker UI data to proxy. Null input short-circuits before getProxy is called.
	/// </summary>
	internal static void ConvertSiteLinkerUIDataToProxy(SiteLinkerUIData pPublicObj, ref SiteLinkerUIDataProxy pProxyObj)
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
	/// Proxy-to-public for SiteLinkerUIData. A creator result of an unexpected type yields null.
	/// </summary>
	internal static void ConvertSiteLinkerUIDataProxyToPublic(SiteLinkerUIDataProxy pProxyObj, ref SiteLinkerUIData pPublicObj)
	{
		if (pProxyObj == null)
		{
			pPublicObj = null;
		}
		else
		{
			PublicAPICreator creator = PublicAPIRuntimeMap.getPublicAPICreator(pProxyObj);
			if (creator != null)
			{
				pPublicObj = creator.Invoke(pProxyObj) as SiteLinkerUIData;
			}
		}
	}

	/// <summary>
	/// Snapping service data to proxy through getProxy.
	/// </summary>
	internal static void ConvertSnappingServiceDataToProxy(SnappingServiceData pPublicObj, ref SnappingServiceDataProxy pProxyObj)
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
	/// Proxy-to-public for SnappingServiceData, paired with the method above.
	/// </summary>
	internal static void ConvertSnappingServiceDataProxyToPublic(SnappingServiceDataProxy pProxyObj, ref SnappingServiceData pPublicObj)
	{
		if (pProxyObj == null)
		{
			pPublicObj = null;
		}
		else
		{
			PublicAPICreator creator = PublicAPIRuntimeMap.getPublicAPICreator(pProxyObj);
			if (creator != null)
			{
				pPublicObj = creator.Invoke(pProxyObj) as SnappingServiceData;
			}
		}
	}

	/// <summary>
	/// Temporary graphics command data to proxy through getProxy.
	/// </summary>
	internal static void ConvertTemporaryGraphicsCommandDataToProxy(TemporaryGraphicsCommandData pPublicObj, ref TemporaryGraphicsCommandDataProxy pProxyObj)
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
	/// Proxy-to-public for TemporaryGraphicsCommandData. The result depends on the creator that
	/// PublicAPIRuntimeMap returns for this proxy.
	/// </summary>
	internal static void ConvertTemporaryGraphicsCommandDataProxyToPublic(TemporaryGraphicsCommandDataProxy pProxyObj, ref TemporaryGraphicsCommandData pPublicObj)
	{
		if (pProxyObj == null)
		{
			pPublicObj = null;
		}
		else
		{
			PublicAPICreator creator = PublicAPIRuntimeMap.getPublicAPICreator(pProxyObj);
			if (creator != null)
			{
				pPublicObj = creator.Invoke(pProxyObj) as TemporaryGraphicsCommandData;
			}
		}
	}

	/// <summary>
	/// View sheet set UI data to proxy through getProxy.
	/// </summary>
	internal static void ConvertViewSheetSetUIDataToProxy(ViewSheetSetUIData pPublicObj, ref ViewSheetSetUIDataProxy pProxyObj)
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
	/// Proxy-to-public for ViewSheetSetUIData. As elsewhere, no assignment happens when the creator
	/// is null.
	/// </summary>
	internal static void ConvertViewSheetSetUIDataProxyToPublic(ViewSheetSetUIDataProxy pProxyObj, ref ViewSheetSetUIData pPublicObj)
	{
		if (pProxyObj == null)
		{
			pPublicObj = null;
		}
		else
		{
			PublicAPICreator creator = PublicAPIRuntimeMap.getPublicAPICreator(pProxyObj);
			if (creator != null)
			{
				pPublicObj = creator.Invoke(pProxyObj) as ViewSheetSetUIData;
			}
		}
	}

	/// <summary>
	/// Reference proxy-to-public delegates to mai with the proxy and the ref target.
	/// </summary>
	internal static void ConvertReferenceProxyToPublic(ReferenceProxy pProxyObj, ref Reference pPublicObj, _api_publictype_tag_commontype tag)
	{
		mai(pProxyObj, ref pPublicObj);
	}

	/// <summary>
	/// Reference to proxy goes through the APIObject base's getProxy.
	/// </summary>
	internal static void ConvertReferenceToProxy(Reference pPublicObj, ref ReferenceProxy pProxyObj, _api_publictype_tag_commontype tag)
	{
		if (pPublicObj == null)
		{
			pProxyObj = null;
		}
		else
		{
			// The cast to APIObject selects the base getProxy. "as ReferenceProxy" yields null if
			// the returned proxy is of another type.
			pProxyObj = ((APIObject)pPublicObj).getProxy() as ReferenceProxy;
		}
	}

	/// <summary>
	/// Proxy-to-public for PipeFittingAndAccessoryData, using the creator pattern.
	/// </summary>
	internal static void ConvertPipeFittingAndAccessoryDataProxyToPublic(PipeFittingAndAccessoryDataProxy pProxyObj, ref PipeFittingAndAccessoryData pPublicObj)
	{
		if (pProxyObj == null)
		{
			pPublicObj = null;
		}
		else
		{
			PublicAPICreator creator = PublicAPIRuntimeMap.getPublicAPICreator(pProxyObj);
			if (creator != null)
			{
				pPublicObj = creator.Invoke(pProxyObj) as PipeFittingAndAccessoryData;
			}
		}
	}

	/// <summary>
	/// Delegates the pipe pressure-drop item conversion to mak with the proxy and the ref target.
	/// </summary>
	internal static void ConvertPipeFittingPressureDropUIDataItemProxyToPublic(PipeFittingAndAccessoryPressureDropUIDataItemProxy pProxyObj, ref PipeFittingAndAccessoryPressureDropUIDataItem pPublicObj, _api_publictype_tag_commontype tag)
	{
		mak(pProxyObj, ref pPublicObj);
	}

	/// <summary>
	/// Proxy-to-public for ProjectBrowserOptions. A null proxy gives null, and a missing creator
	/// leaves the value untouched.
	/// </summary>
	internal static void ConvertProjectBrowserOptionsProxyToPublic(ProjectBrowserOptionsProxy pProxyObj, ref ProjectBrowserOptions pPublicObj)
	{
		if (pProxyObj == null)
		{
			pPublicObj = null;
		}
		else
		{
			PublicAPICreator creator = PublicAPIRuntimeMap.getPublicAPICreator(pProxyObj);
			if (creator != null)
			{
				pPublicObj = creator.Invoke(pProxyObj) as ProjectBrowserOptions;
			}
		}
	}

	/// <summary>
	/// Placement options to proxy. The public object supplies the proxy, and null gives null.
	/// </summary>
	internal static void ConvertPromptForFamilyInstancePlacementOptionsToProxy(PromptForFamilyInstancePlacementOptions pPublicObj, ref PromptForFamilyInstancePlacementOptionsProxy pProxyObj)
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
	/// RevitFileInfo proxy-to-public is delegated to mal with the proxy and the ref target.
	/// </summary>
	internal static void ConvertRevitFileInfoProxyToPublic(RevitFileInfoProxy pProxyObj, ref RevitFileInfo pPublicObj, _api_publictype_tag_commontype tag)
	{
		mal(pProxyObj, ref pPublicObj);
	}

	/// <summary>
	/// LinkLoadResult to proxy through its own getProxy, using the tag-taking signature.
	/// </summary>
	internal static void ConvertLinkLoadResultToProxy(LinkLoadResult pPublicObj, ref LinkLoadResultProxy pProxyObj, _api_publictype_tag_commontype tag)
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
	/// Proxy-to-public for SelectionUIOptions, with the usual lookup and the "as" cast.
	/// </summary>
	internal static void ConvertSelectionUIOptionsProxyToPublic(SelectionUIOptionsProxy pProxyObj, ref SelectionUIOptions pPublicObj)
	{
		if (pProxyObj == null)
		{
			pPublicObj = null;
		}
		else
		{
			PublicAPICreator creator = PublicAPIRuntimeMap.getPublicAPICreator(pProxyObj);
			if (creator != null)
			{
				pPublicObj = creator.Invoke(pProxyObj) as SelectionUIOptions;
			}
		}
	}

	/// <summary>
	/// Element to proxy with no downcast, because Element.getProxy already yields an ElementProxy.
	/// </summary>
	internal static void ConvertElementToProxy(Element pPublicObj, ref ElementProxy pProxyObj)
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
	/// Proxy-to-public for XYZ. ConvertXYZToProxy below is the reverse.
	/// </summary>
	internal static void ConvertXYZProxyToPublic(XYZProxy pProxyObj, ref XYZ pPublicObj)
	{
		if (pProxyObj == null)
		{
			pPublicObj = null;
		}
		else
		{
			PublicAPICreator creator = PublicAPIRuntimeMap.getPublicAPICreator(pProxyObj);
			if (creator != null)
			{
				pPublicObj = creator.Invoke(pProxyObj) as XYZ;
			}
		}
	}

	/// <summary>
	/// Proxy-to-public for Plane. An unexpected creator result type yields null.
	/// </summary>
	internal static void ConvertPlaneProxyToPublic(PlaneProxy pProxyObj, ref Plane pPublicObj)
	{
		if (pProxyObj == null)
		{
			pPublicObj = null;
		}
		else
		{
			PublicAPICreator creator = PublicAPIRuntimeMap.getPublicAPICreator(pProxyObj);
			if (creator != null)
			{
				pPublicObj = creator.Invoke(pProxyObj) as Plane;
			}
		}
	}

	/// <summary>
	/// PointCloudType to proxy through the Element base.
	/// </summary>
	internal static void ConvertPointCloudTypeToProxy(PointCloudType pPublicObj, ref PointCloudTypeProxy pProxyObj)
	{
		if (pPublicObj == null)
		{
			pProxyObj = null;
		}
		else
		{
			// Gives null when the element's proxy is not a PointCloudTypeProxy.
			pProxyObj = ((Element)pPublicObj).getProxy() as PointCloudTypeProxy;
		}
	}

	/// <summary>
	/// Proxy-to-public for Outline, using the creator lookup.
	/// </summary>
	internal static void ConvertOutlineProxyToPublic(OutlineProxy pProxyObj, ref Outline pPublicObj)
	{
		if (pProxyObj == null)
		{
			pPublicObj = null;
		}
		else
		{
			PublicAPICreator creator = PublicAPIRuntimeMap.getPublicAPICreator(pProxyObj);
			if (creator != null)
			{
				pPublicObj = creator.Invoke(pProxyObj) as Outline;
			}
		}
	}

	/// <summary>
	/// PointCloudInstance to proxy through the Element base.
	/// </summary>
	internal static void ConvertPointCloudInstanceToProxy(PointCloudInstance pPublicObj, ref PointCloudInstanceProxy pProxyObj)
	{
		if (pPublicObj == null)
		{
			pProxyObj = null;
		}
		else
		{
			// "as PointCloudInstanceProxy" yields null for a proxy of any other element type.
			pProxyObj = ((Element)pPublicObj).getProxy() as PointCloudInstanceProxy;
		}
	}

	/// <summary>
	/// XYZ to proxy directly through XYZ.getProxy, with no base-class cast.
	/// </summary>
	internal static void ConvertXYZToProxy(XYZ pPublicObj, ref XYZProxy pProxyObj)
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
	/// TableView to proxy through the Element base.
	/// </summary>
	internal static void ConvertTableViewToProxy(TableView pPublicObj, ref TableViewProxy pProxyObj)
	{
		if (pPublicObj == null)
		{
			pProxyObj = null;
		}
		else
		{
			// Null results when the element's proxy is not a TableViewProxy.
			pProxyObj = ((Element)pPublicObj).getProxy() as TableViewProxy;
		}
	}

	/// <summary>
	/// Proxy-to-public for TextEditorOptions, following the creator pattern.
	/// </summary>
	internal static void ConvertTextEditorOptionsProxyToPublic(TextEditorOptionsProxy pProxyObj, ref TextEditorOptions pPublicObj)
	{
		if (pProxyObj == null)
		{
			pPublicObj = null;
		}
		else
		{
			PublicAPICreator creator = PublicAPIRuntimeMap.getPublicAPICreator(pProxyObj);
			if (creator != null)
			{
				pPublicObj = creator.Invoke(pProxyObj) as TextEditorOptions;
			}
		}
	}

	/// <summary>
	/// Proxy-to-public for the ApplicationServices Application, using the fully qualified type to
	/// pick that Application class.
	/// </summary>
	internal static void ConvertApplicationProxyToPublic(ApplicationProxy pProxyObj, ref Autodesk.Revit.ApplicationServices.Application pPublicObj)
	{
		if (pProxyObj == null)
		{
			pPublicObj = null;
		}
		else
		{
			PublicAPICreator creator = PublicAPIRuntimeMap.getPublicAPICreator(pProxyObj);
			if (creator != null)
			{
				pPublicObj = creator.Invoke(pProxyObj) as Autodesk.Revit.ApplicationServices.Application;
			}
		}
	}

	/// <summary>
	/// Proxy-to-public for UIDocument. If the proxy is non-null but no creator is found, the
	/// caller's value is kept.
	/// </summary>
	internal static void ConvertUIDocumentProxyToPublic(UIDocumentProxy pProxyObj, ref UIDocument pPublicObj)
	{
		if (pProxyObj == null)
		{
			pPublicObj = null;
		}
		else
		{
			PublicAPICreator creator = PublicAPIRuntimeMap.getPublicAPICreator(pProxyObj);
			if (creator != null)
			{
				pPublicObj = creator.Invoke(pProxyObj) as UIDocument;
			}
		}
	}

	/// <summary>
	/// ModelPath to proxy through its own getProxy.
	/// </summary>
	internal static void ConvertModelPathToProxy(ModelPath pPublicObj, ref ModelPathProxy pProxyObj)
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
	/// OpenOptions to proxy through its own getProxy.
	/// </summary>
	internal static void ConvertOpenOptionsToProxy(OpenOptions pPublicObj, ref OpenOptionsProxy pProxyObj)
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
	/// Proxy-to-public for ViewActivatingEventArgs, using the runtime map.
	/// </summary>
	internal static void ConvertViewActivatingEventArgsProxyToPublic(ViewActivatingEventArgsProxy pProxyObj, ref ViewActivatingEventArgs pPublicObj)
	{
		if (pProxyObj == null)
		{
			pPublicObj = null;
		}
		else
		{
			PublicAPICreator creator = PublicAPIRuntimeMap.getPublicAPICreator(pProxyObj);
			if (creator != null)
			{
				pPublicObj = creator.Invoke(pProxyObj) as ViewActivatingEventArgs;
			}
		}
	}

	/// <summary>
	/// Untyped variant. Whatever object the creator returns is passed through without a cast, so it
	/// may be of any type.
	/// </summary>
	internal static void ConvertObjectProxyToPublic(object pProxyObj, ref object pPublicObj)
	{
		if (pProxyObj == null)
		{
			pPublicObj = null;
		}
		else
		{
			PublicAPICreator creator = PublicAPIRuntimeMap.getPublicAPICreator(pProxyObj);
			if (creator != null)
			{
				// With no "as" cast, a non-null creator result is never turned into null here.
				pPublicObj = creator.Invoke(pProxyObj);
			}
		}
	}

	/// <summary>
	/// Proxy-to-public for ViewActivatedEventArgs, using the same lookup and cast.
	/// </summary>
	internal static void ConvertViewActivatedEventArgsProxyToPublic(ViewActivatedEventArgsProxy pProxyObj, ref ViewActivatedEventArgs pPublicObj)
	{
		if (pProxyObj == null)
		{
			pPublicObj = null;
		}
		else
		{
			PublicAPICreator creator = PublicAPIRuntimeMap.getPublicAPICreator(pProxyObj);
			if (creator != null)
			{
				pPublicObj = creator.Invoke(pProxyObj) as ViewActivatedEventArgs;
			}
		}
	}

	/// <summary>
	/// Proxy-to-public for DialogBoxShowingEventArgs. A mismatched creator result becomes null.
	/// </summary>
	internal static void ConvertDialogBoxShowingEventArgsProxyToPublic(DialogBoxShowingEventArgsProxy pProxyObj, ref DialogBoxShowingEventArgs pPublicObj)
	{
		if (pProxyObj == null)
		{
			pPublicObj = null;
		}
		else
		{
			PublicAPICreator creator = PublicAPIRuntimeMap.getPublicAPICreator(pProxyObj);
			if (creator != null)
			{
				pPublicObj = creator.Invoke(pProxyObj) as DialogBoxShowingEventArgs;
			}
		}
	}

	/// <summary>
	/// Proxy-to-public for FormulaEditingEventArgs, using the creator pattern.
	/// </summary>
	internal static void ConvertFormulaEditingEventArgsProxyToPublic(FormulaEditingEventArgsProxy pProxyObj, ref FormulaEditingEventArgs pPublicObj)
	{
		if (pProxyObj == null)
		{
			pPublicObj = null;
		}
		else
		{
			PublicAPICreator creator = PublicAPIRuntimeMap.getPublicAPICreator(pProxyObj);
			if (creator != null)
			{
				pPublicObj = creator.Invoke(pProxyObj) as FormulaEditingEventArgs;
			}
		}
	}

	/// <summary>
	/// Proxy-to-public for IdlingEventArgs. A missing creator leaves the ref argument unassigned.
	/// </summary>
	internal static void ConvertIdlingEventArgsProxyToPublic(IdlingEventArgsProxy pProxyObj, ref IdlingEventArgs pPublicObj)
	{
		if (pProxyObj == null)
		{
			pPublicObj = null;
		}
		else
		{
			PublicAPICreator creator = PublicAPIRuntimeMap.getPublicAPICreator(pProxyObj);
			if (creator != null)
			{
				pPublicObj = creator.Invoke(pProxyObj) as IdlingEventArgs;
			}
		}
	}

	/// <summary>
	/// Proxy-to-public for ApplicationClosingEventArgs, using the runtime map lookup.
	/// </summary>
	internal static void ConvertApplicationClosingEventArgsProxyToPublic(ApplicationClosingEventArgsProxy pProxyObj, ref ApplicationClosingEventArgs pPublicObj)
	{
		if (pProxyObj == null)
		{
			pPublicObj = null;
		}
		else
		{
			PublicAPICreator creator = PublicAPIRuntimeMap.getPublicAPICreator(pProxyObj);
			if (creator != null)
			{
				pPublicObj = creator.Invoke(pProxyObj) as ApplicationClosingEventArgs;
			}
		}
	}

	/// <summary>
	/// Proxy-to-public for DisplayingOptionsDialogEventArgs, using the same lookup and "as" cast.
	/// </summary>
	internal static void ConvertDisplayingOptionsDialogEventArgsProxyToPublic(DisplayingOptionsDialogEventArgsProxy pProxyObj, ref DisplayingOptionsDialogEventArgs pPublicObj)
	{
		if (pProxyObj == null)
		{
			pPublicObj = null;
		}
		else
		{
			PublicAPICreator creator = PublicAPIRuntimeMap.getPublicAPICreator(pProxyObj);
			if (creator != null)
			{
				pPublicObj = creator.Invoke(pProxyObj) as DisplayingOptionsDialogEventArgs;
			}
		}
	}

	/// <summary>
	/// Proxy-to-public for DockableFrameVisibilityChangedEventArgs. Null maps to null.
	/// </summary>
	internal static void ConvertDockableFrameVisibilityChangedEventArgsProxyToPublic(DockableFrameVisibilityChangedEventArgsProxy pProxyObj, ref DockableFrameVisibilityChangedEventArgs pPublicObj)
	{
		if (pProxyObj == null)
		{
			pPublicObj = null;
		}
		else
		{
			PublicAPICreator creator = PublicAPIRuntimeMap.getPublicAPICreator(pProxyObj);
			if (creator != null)
			{
				pPublicObj = creator.Invoke(pProxyObj) as DockableFrameVisibilityChangedEventArgs;
			}
		}
	}

	/// <summary>
	/// Proxy-to-public for DockableFrameFocusChangedEventArgs, using the creator pattern.
	/// </summary>
	internal static void ConvertDockableFrameFocusChangedEventArgsProxyToPublic(DockableFrameFocusChangedEventArgsProxy pProxyObj, ref DockableFrameFocusChangedEventArgs pPublicObj)
	{
		if (pProxyObj == null)
		{
			pPublicObj = null;
		}
		else
		{
			PublicAPICreator creator = PublicAPIRuntimeMap.getPublicAPICreator(pProxyObj);
			if (creator != null)
			{
				pPublicObj = creator.Invoke(pProxyObj) as DockableFrameFocusChangedEventArgs;
			}
		}
	}

	/// <summary>
	/// Proxy-to-public for FabricationPartBrowserChangedEventArgs. A mismatched creator result
	/// becomes null.
	/// </summary>
	internal static void ConvertFabricationPartBrowserChangedEventArgsProxyToPublic(FabricationPartBrowserChangedEventArgsProxy pProxyObj, ref FabricationPartBrowserChangedEventArgs pPublicObj)
	{
		if (pProxyObj == null)
		{
			pPublicObj = null;
		}
		else
		{
			PublicAPICreator creator = PublicAPIRuntimeMap.getPublicAPICreator(pProxyObj);
			if (creator != null)
			{
				pPublicObj = creator.Invoke(pProxyObj) as FabricationPartBrowserChangedEventArgs;
			}
		}
	}

	/// <summary>
	/// Proxy-to-public for TransferringProjectStandardsEventArgs. When no creator is found, the
	/// caller's value is left unchanged.
	/// </summary>
	internal static void ConvertTransferringProjectStandardsEventArgsProxyToPublic(TransferringProjectStandardsEventArgsProxy pProxyObj, ref TransferringProjectStandardsEventArgs pPublicObj)
	{
		if (pProxyObj == null)
		{
			pPublicObj = null;
		}
		else
		{
			PublicAPICreator creator = PublicAPIRuntimeMap.getPublicAPICreator(pProxyObj);
			if (creator != null)
			{
				pPublicObj = creator.Invoke(pProxyObj) as TransferringProjectStandardsEventArgs;
			}
		}
	}
}
