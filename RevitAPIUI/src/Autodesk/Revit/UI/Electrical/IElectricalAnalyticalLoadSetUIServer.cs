/*
 * Connects the electrical analytical load set UI server interface across the native boundary in
 * both directions. IElectricalAnalyticalLoadSetUIServerProxy holds a native wrapper and presents
 * it as the managed interface. IElectricalAnalyticalLoadSetUIServerManagedWrapper holds a managed
 * implementation and answers native ShowDialog calls: it converts each proxy argument to its
 * public type, then forwards the call. Once create() has run, the creator class is registered in
 * MapOfManagedWrapperCreators under the interface type and can build a managed wrapper for any
 * object that implements that interface.
 */
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.ExternalService;
using static System.Runtime.InteropServices.Marshal;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using Autodesk.Revit.DB.Electrical;
using Autodesk.Revit.DB.Server;
using Autodesk.Revit.Proxy;
using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.Proxy.UI.Electrical;
using ProxyClassGenerator_Overrider;
using Autodesk.Revit.Application.Element;
using Autodesk.Revit.ApplicationServices;
using Autodesk.Revit.ApplicationServices.Language;
using Autodesk.Revit.Creation;
using Autodesk.Revit.DB.Architecture;
using Autodesk.Revit.DB.Structure;
using Autodesk.Revit.DB.Analysis;
using Autodesk.Revit.Macros;
using Autodesk.Revit.UI.Electrical;
using Autodesk.Revit.DB.ExternalService.UI;
using Autodesk.Revit.UI.Events;

namespace Autodesk.Revit.UI.Electrical
{
    class IElectricalAnalyticalLoadSetUIServerProxy : IExternalServerProxy, IElectricalAnalyticalLoadSetUIServer
    {
        /// <summary>
        /// The argument is cast with as, so an object of any other type reaches the base
        /// constructor as null.
        /// </summary>
        internal IElectricalAnalyticalLoadSetUIServerProxy(object pNativeWrapper)
            : base(pNativeWrapper as IElectricalAnalyticalLoadSetUIServerNativeWrapper)
        {
        }

        /// <summary>
        /// Returns null when the stored proxy is not an
        /// IElectricalAnalyticalLoadSetUIServerNativeWrapper.
        /// </summary>
        internal IElectricalAnalyticalLoadSetUIServerNativeWrapper getProxyAsIElectricalAnalyticalLoadSetUIServerBase()
        {
            return getProxy() as IElectricalAnalyticalLoadSetUIServerNativeWrapper;
        }
    }

    class IElectricalAnalyticalLoadSetUIServerManagedWrapper : IExternalServerManagedWrapper, IElectricalAnalyticalLoadSetUIServerBase
    {
        internal IElectricalAnalyticalLoadSetUIServerManagedWrapper(IElectricalAnalyticalLoadSetUIServer managedInstance)
            : base((IExternalServer)managedInstance)
        {
        }

        /// <summary>
        /// Fills param1 from the document proxy and param2 from the UI data proxy through ref
        /// arguments. It then returns the managed server's answer, which is marshaled as a one-byte
        /// bool.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public virtual bool ShowDialog(DocumentProxy document, ElectricalAnalyticalLoadSetUIDataProxy data)
        {
            Autodesk.Revit.DB.Document param1 = null;
            ElectricalAnalyticalLoadSetUIData param2 = null;
            Utils.PopulateManaged(document, ref param1);
            param2 = null;
            Utils.ConvertElectricalAnalyticalLoadSetUIDataProxyToPublic(data, ref param2);
            return getManagedIElectricalAnalyticalLoadSetUIServer().ShowDialog(param1, param2);
        }

        /// <summary>
        /// Casts the stored instance with as. If that instance does not implement this interface,
        /// the result is null and ShowDialog throws when it calls through it.
        /// </summary>
        internal IElectricalAnalyticalLoadSetUIServer getManagedIElectricalAnalyticalLoadSetUIServer()
        {
            return m_managedInstance as IElectricalAnalyticalLoadSetUIServer;
        }
    }

    class IElectricalAnalyticalLoadSetUIServerInterfaceWrapperCreator : InterfaceManagedWrapperCreator
    {
        static IElectricalAnalyticalLoadSetUIServerInterfaceWrapperCreator s_managedWrapperCreator = null;

        /// <summary>
        /// Must run before the map can hand out wrappers for this interface. Each call builds and
        /// registers another creator and overwrites s_managedWrapperCreator.
        /// </summary>
        public static void create()
        {
            s_managedWrapperCreator = new IElectricalAnalyticalLoadSetUIServerInterfaceWrapperCreator();
        }

        public virtual ProxyInterfaceBase createManagedWrapper(object interfaceObject)
        {
            // Objects that do not implement the interface get null back rather than an exception.
            IElectricalAnalyticalLoadSetUIServer managedObject = interfaceObject as IElectricalAnalyticalLoadSetUIServer;
            if (managedObject != null)
            {
                return new IElectricalAnalyticalLoadSetUIServerManagedWrapper(managedObject);
            }

            return null;
        }

        IElectricalAnalyticalLoadSetUIServerInterfaceWrapperCreator()
        {
            // Registration happens in the private constructor, so it is tied to create().
            MapOfManagedWrapperCreators.add(typeof(IElectricalAnalyticalLoadSetUIServer), this);
        }
    }
}
