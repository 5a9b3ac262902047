/*
 * Bridges snapping calls between proxy types and public types in both directions.
 * ISnappingServerProxy presents a native wrapper object as the public ISnappingServer.
 * ISnappingServerManagedWrapper holds a public ISnappingServer and answers FindSnaps by converting
 * the proxy data and forwarding it. ISnappingServerInterfaceWrapperCreator is built by create()
 * and registers itself under typeof(ISnappingServer), so objects of that interface can be wrapped.
 */
using Autodesk.Revit.DB.ExternalService;
using Autodesk.Revit.Proxy.UI;
using Autodesk.Revit.UI;

namespace Autodesk.Revit.UI
{
	internal class ISnappingServerProxy : IExternalServerProxy, ISnappingServer
	{
		/// <summary>
		/// The as-cast passes null to the base constructor when the object is not an
		/// ISnappingServerNativeWrapper.
		/// </summary>
		internal ISnappingServerProxy(object pNativeWrapper)
			: base(pNativeWrapper as ISnappingServerNativeWrapper)
		{
		}

		internal ISnappingServerNativeWrapper getProxyAsISnappingServerBase()
		{
			return base.getProxy() as ISnappingServerNativeWrapper;
		}
	}
	internal class ISnappingServerManagedWrapper : IExternalServerManagedWrapper, ISnappingServerBase
	{
		internal ISnappingServerManagedWrapper(ISnappingServer managedInstance)
			: base((IExternalServer)managedInstance)
		{
		}

		public virtual void FindSnaps(SnappingServiceDataProxy snappingServiceData)
		{
			// SnappingServiceData is a class, so val starts as null and is passed by ref for the
			// conversion to set before the call.
			SnappingServiceData val = default(SnappingServiceData);
			Module1.ConvertSnappingServiceDataProxyToPublic(snappingServiceData, ref val);
			getManagedISnappingServer().FindSnaps(val);
		}

		internal ISnappingServer getManagedISnappingServer()
		{
			return m_managedInstance as ISnappingServer;
		}
	}

	internal class ISnappingServerInterfaceWrapperCreator : InterfaceManagedWrapperCreator
	{
		private static ISnappingServerInterfaceWrapperCreator s_managedWrapperCreator;

		public static void create()
		{
			s_managedWrapperCreator = new ISnappingServerInterfaceWrapperCreator();
		}

		public virtual ProxyInterfaceBase createManagedWrapper(object interfaceObject)
		{
			object obj = interfaceObject;
			object obj2;
			// An input that is not an ISnappingServer, null included, leaves obj2 null, and no
			// wrapper is made.
			if (obj is ISnappingServer val)
			{
				obj2 = val;
			}
			else
			{
				obj2 = null;
			}
			if (obj2 != null)
			{
				return new ISnappingServerManagedWrapper((ISnappingServer)obj2);
			}
			return null;
		}

		private ISnappingServerInterfaceWrapperCreator()
		{
			MapOfManagedWrapperCreators.add(typeof(ISnappingServer), this);
		}
	}
}
