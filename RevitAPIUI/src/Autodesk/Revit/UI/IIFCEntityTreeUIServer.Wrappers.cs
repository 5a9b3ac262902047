/*
 * Lets the IFC entity tree UI server interface cross the native boundary both ways.
 * IIFCEntityTreeUIServerProxy presents a native wrapper as the managed interface.
 * IIFCEntityTreeUIServerManagedWrapper converts the native UI data argument of ShowDialog to its
 * public type and forwards the call to the wrapped managed implementation. After create() runs,
 * the creator is registered in MapOfManagedWrapperCreators under IIFCEntityTreeUIServer and wraps
 * any object that implements it.
 */
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.ExternalService;
using static System.Runtime.InteropServices.Marshal;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using Autodesk.Revit.DB.Server;
using Autodesk.Revit.Proxy;
using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.Proxy.UI;
using ProxyClassGenerator_Overrider;
using Autodesk.Revit.Application.Element;
using Autodesk.Revit.ApplicationServices;
using Autodesk.Revit.ApplicationServices.Language;
using Autodesk.Revit.Creation;
using Autodesk.Revit.DB.Architecture;
using Autodesk.Revit.DB.Structure;
using Autodesk.Revit.DB.Analysis;
using Autodesk.Revit.Macros;
using Autodesk.Revit.UI;
using Autodesk.Revit.UI.Events;

namespace Autodesk.Revit.UI
{
    class IIFCEntityTreeUIServerProxy : IExternalServerProxy, IIFCEntityTreeUIServer
    {
        /// <summary>
        /// Objects that are not an IIFCEntityTreeUIServerNativeWrapper reach the base as null.
        /// </summary>
        internal IIFCEntityTreeUIServerProxy(object pNativeWrapper)
            : base(pNativeWrapper as IIFCEntityTreeUIServerNativeWrapper)
        {
        }

        /// <summary>
        /// Returns null if the proxy held by the base has another type.
        /// </summary>
        internal IIFCEntityTreeUIServerNativeWrapper getProxyAsIIFCEntityTreeUIServerBase()
        {
            return getProxy() as IIFCEntityTreeUIServerNativeWrapper;
        }
    }

    class IIFCEntityTreeUIServerManagedWrapper : IExternalServerManagedWrapper, IIFCEntityTreeUIServerBase
    {
        internal IIFCEntityTreeUIServerManagedWrapper(IIFCEntityTreeUIServer managedInstance)
            : base((IExternalServer)managedInstance)
        {
        }

        /// <summary>
        /// The only conversion is ConvertIfcExternalServiceUIDataProxyToPublic, which fills param1
        /// through ref. The managed result is returned as a one-byte bool.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public virtual bool ShowDialog(IFCExternalServiceUIDataProxy data)
        {
            IFCExternalServiceUIData param1 = null;
            Utils.ConvertIfcExternalServiceUIDataProxyToPublic(data, ref param1);
            return getManagedIIFCEntityTreeUIServer().ShowDialog(param1);
        }

        /// <summary>
        /// Null when the wrapped instance lacks the interface, in which case ShowDialog throws.
        /// </summary>
        internal IIFCEntityTreeUIServer getManagedIIFCEntityTreeUIServer()
        {
            return m_managedInstance as IIFCEntityTreeUIServer;
        }
    }

    class IIFCEntityTreeUIServerInterfaceWrapperCreator : InterfaceManagedWrapperCreator
    {
        static IIFCEntityTreeUIServerInterfaceWrapperCreator s_managedWrapperCreator = null;

        /// <summary>
        /// Each call creates and registers another creator and overwrites the static reference.
        /// </summary>
        public static void create()
        {
            s_managedWrapperCreator = new IIFCEntityTreeUIServerInterfaceWrapperCreator();
        }

        public virtual ProxyInterfaceBase createManagedWrapper(object interfaceObject)
        {
            // Returns null for objects that do not implement IIFCEntityTreeUIServer.
            IIFCEntityTreeUIServer managedObject = interfaceObject as IIFCEntityTreeUIServer;
            if (managedObject != null)
            {
                return new IIFCEntityTreeUIServerManagedWrapper(managedObject);
            }

            return null;
        }

        IIFCEntityTreeUIServerInterfaceWrapperCreator()
        {
            // Registration runs in the private constructor, so it happens through create().
            MapOfManagedWrapperCreators.add(typeof(IIFCEntityTreeUIServer), this);
        }
    }
}
