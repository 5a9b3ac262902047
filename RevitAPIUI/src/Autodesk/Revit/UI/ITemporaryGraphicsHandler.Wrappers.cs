/*
 * Carries temporary-graphics clicks between proxy types and public types.
 * ITemporaryGraphicsHandlerProxy exposes a native wrapper object as the public
 * ITemporaryGraphicsHandler. ITemporaryGraphicsHandlerManagedWrapper keeps a public handler and
 * turns each OnClick that carries proxy data into a call with public TemporaryGraphicsCommandData.
 * The creator, built by create(), registers under typeof(ITemporaryGraphicsHandler) and produces
 * those managed wrappers.
 */
using Autodesk.Revit.DB.ExternalService;
using Autodesk.Revit.Proxy.UI;
using Autodesk.Revit.UI;

namespace Autodesk.Revit.UI
{
	internal class ITemporaryGraphicsHandlerProxy : IExternalServerProxy, ITemporaryGraphicsHandler
	{
		/// <summary>
		/// A pNativeWrapper of the wrong type reaches the base as null, because of the as-cast.
		/// </summary>
		internal ITemporaryGraphicsHandlerProxy(object pNativeWrapper)
			: base(pNativeWrapper as ITemporaryGraphicsHandlerNativeWrapper)
		{
		}

		internal ITemporaryGraphicsHandlerNativeWrapper getProxyAsITemporaryGraphicsHandlerBase()
		{
			return base.getProxy() as ITemporaryGraphicsHandlerNativeWrapper;
		}
	}

	internal class ITemporaryGraphicsHandlerManagedWrapper : IExternalServerManagedWrapper, ITemporaryGraphicsHandlerBase
	{
		internal ITemporaryGraphicsHandlerManagedWrapper(ITemporaryGraphicsHandler managedInstance)
			: base((IExternalServer)managedInstance)
		{
		}

		public virtual void OnClick(TemporaryGraphicsCommandDataProxy data)
		{
			// val begins as null and is given to Module1 by ref, so the handler receives whatever
			// the conversion assigns.
			TemporaryGraphicsCommandData val = default(TemporaryGraphicsCommandData);
			Module1.ConvertTemporaryGraphicsCommandDataProxyToPublic(data, ref val);
			getManagedITemporaryGraphicsHandler().OnClick(val);
		}

		/// <summary>
		/// The constructor accepts only an ITemporaryGraphicsHandler, so this cast is expected to
		/// find one in m_managedInstance.
		/// </summary>
		internal ITemporaryGraphicsHandler getManagedITemporaryGraphicsHandler()
		{
			return m_managedInstance as ITemporaryGraphicsHandler;
		}
	}

	internal class ITemporaryGraphicsHandlerInterfaceWrapperCreator : InterfaceManagedWrapperCreator
	{
		private static ITemporaryGraphicsHandlerInterfaceWrapperCreator s_managedWrapperCreator;

		public static void create()
		{
			s_managedWrapperCreator = new ITemporaryGraphicsHandlerInterfaceWrapperCreator();
		}

		public virtual ProxyInterfaceBase createManagedWrapper(object interfaceObject)
		{
			object obj = interfaceObject;
			object obj2;
			// The pattern match both tests the type and binds it; null and any other type fall to
			// the else branch.
			if (obj is ITemporaryGraphicsHandler val)
			{
				obj2 = val;
			}
			else
			{
				obj2 = null;
			}
			if (obj2 != null)
			{
				return new ITemporaryGraphicsHandlerManagedWrapper((ITemporaryGraphicsHandler)obj2);
			}
			return null;
		}

		/// <summary>
		/// Private, so create() is the only way in; constructing the creator also registers it.
		/// </summary>
		private ITemporaryGraphicsHandlerInterfaceWrapperCreator()
		{
			MapOfManagedWrapperCreators.add(typeof(ITemporaryGraphicsHandler), this);
		}
	}
}
