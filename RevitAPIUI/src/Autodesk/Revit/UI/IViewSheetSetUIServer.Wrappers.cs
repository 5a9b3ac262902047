/*
 * Links the view/sheet set dialog service between proxy types and public types.
 * IViewSheetSetUIServerProxy presents a native wrapper object as the public IViewSheetSetUIServer.
 * IViewSheetSetUIServerManagedWrapper holds a public implementation and answers ShowDialog by
 * converting the proxy document and proxy data through Module1 and then passing on the
 * implementation's bool result. IViewSheetSetUIServerInterfaceWrapperCreator, built by create(),
 * registers itself under typeof(IViewSheetSetUIServer) to produce those wrappers.
 */
using System.Runtime.InteropServices;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.ExternalService;
using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.Proxy.UI;
using Autodesk.Revit.UI;

namespace Autodesk.Revit.UI
{
	internal class IViewSheetSetUIServerProxy : IExternalServerProxy, IViewSheetSetUIServer
	{
		/// <summary>
		/// If pNativeWrapper is not an IViewSheetSetUIServerNativeWrapper, the base receives null.
		/// </summary>
		internal IViewSheetSetUIServerProxy(object pNativeWrapper)
			: base(pNativeWrapper as IViewSheetSetUIServerNativeWrapper)
		{
		}

		internal IViewSheetSetUIServerNativeWrapper getProxyAsIViewSheetSetUIServerBase()
		{
			return base.getProxy() as IViewSheetSetUIServerNativeWrapper;
		}
	}

	internal class IViewSheetSetUIServerManagedWrapper : IExternalServerManagedWrapper, IViewSheetSetUIServerBase
	{
		internal IViewSheetSetUIServerManagedWrapper(IViewSheetSetUIServer managedInstance)
			: base((IExternalServer)managedInstance)
		{
		}

		/// <summary>
		/// The bool result is marshalled as a single byte.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public virtual bool ShowDialog(DocumentProxy document, ViewSheetSetUIDataProxy data)
		{
			// The document is converted first and the dialog data second; each arrives through a
			// ref argument that starts as null.
			ViewSheetSetUIData val = null;
			Document publicDocument = null;
			Module1.ConvertDocumentProxyToPublic(document, ref publicDocument);
			val = null;
			Module1.ConvertViewSheetSetUIDataProxyToPublic(data, ref val);
			// The implementation's answer is returned unchanged to the caller on the proxy side.
			return getManagedIViewSheetSetUIServer().ShowDialog(publicDocument, val);
		}

		internal IViewSheetSetUIServer getManagedIViewSheetSetUIServer()
		{
			return m_managedInstance as IViewSheetSetUIServer;
		}
	}

	internal class IViewSheetSetUIServerInterfaceWrapperCreator : InterfaceManagedWrapperCreator
	{
		private static IViewSheetSetUIServerInterfaceWrapperCreator s_managedWrapperCreator;

		public static void create()
		{
			s_managedWrapperCreator = new IViewSheetSetUIServerInterfaceWrapperCreator();
		}

		public virtual ProxyInterfaceBase createManagedWrapper(object interfaceObject)
		{
			object obj = interfaceObject;
			object obj2;
			// A null input or a foreign type yields null rather than a wrapper.
			if (obj is IViewSheetSetUIServer val)
			{
				obj2 = val;
			}
			else
			{
				obj2 = null;
			}
			if (obj2 != null)
			{
				return new IViewSheetSetUIServerManagedWrapper((IViewSheetSetUIServer)obj2);
			}
			return null;
		}

		private IViewSheetSetUIServerInterfaceWrapperCreator()
		{
			MapOfManagedWrapperCreators.add(typeof(IViewSheetSetUIServer), this);
		}
	}
}
