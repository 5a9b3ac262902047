/*
 * Carries the pipe fitting and accessory pressure drop UI server interface across the native
 * boundary in both directions. IPipeFittingAndAccessoryPressureDropUIServerProxy presents a native
 * wrapper as the managed interface. IPipeFittingAndAccessoryPressureDropUIServerManagedWrapper
 * forwards GetDBServerId, and converts the settings UI data of ShowSettings to its public type
 * before calling the wrapped managed implementation. After create() runs, the creator is
 * registered in MapOfManagedWrapperCreators under the interface type and wraps any object that
 * implements it.
 */
using System;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.ExternalService;
using static System.Runtime.InteropServices.Marshal;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using Autodesk.Revit.DB.Plumbing;
using Autodesk.Revit.DB.Server;
using Autodesk.Revit.Proxy;
using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.Proxy.UI.Plumbing;
using ProxyClassGenerator_Overrider;
using Autodesk.Revit.Application.Element;
using Autodesk.Revit.ApplicationServices;
using Autodesk.Revit.ApplicationServices.Language;
using Autodesk.Revit.Creation;
using Autodesk.Revit.DB.Architecture;
using Autodesk.Revit.DB.Structure;
using Autodesk.Revit.DB.Analysis;
using Autodesk.Revit.Macros;
using Autodesk.Revit.UI.Plumbing;
using Autodesk.Revit.DB.ExternalService.UI;
using Autodesk.Revit.UI.Events;

namespace Autodesk.Revit.UI.Plumbing
{
    class IPipeFittingAndAccessoryPressureDropUIServerProxy : IExternalServerProxy, IPipeFittingAndAccessoryPressureDropUIServer
    {
        /// <summary>
        /// Any object other than an IPipeFittingAndAccessoryPressureDropUIServerNativeWrapper
        /// arrives at the base as null.
        /// </summary>
        internal IPipeFittingAndAccessoryPressureDropUIServerProxy(object pNativeWrapper)
            : base(pNativeWrapper as IPipeFittingAndAccessoryPressureDropUIServerNativeWrapper)
        {
        }

        /// <summary>
        /// Returns null when the stored proxy has a different type.
        /// </summary>
        internal IPipeFittingAndAccessoryPressureDropUIServerNativeWrapper getProxyAsIPipeFittingAndAccessoryPressureDropUIServerBase()
        {
            return getProxy() as IPipeFittingAndAccessoryPressureDropUIServerNativeWrapper;
        }
    }

    class IPipeFittingAndAccessoryPressureDropUIServerManagedWrapper : IExternalServerManagedWrapper, IPipeFittingAndAccessoryPressureDropUIServerBase
    {
        internal IPipeFittingAndAccessoryPressureDropUIServerManagedWrapper(IPipeFittingAndAccessoryPressureDropUIServer managedInstance)
            : base(managedInstance)
        {
        }

        /// <summary>
        /// Guid is a value type, so the managed id is copied into retVal, replacing the value from
        /// new Guid().
        /// </summary>
        public virtual Guid GetDBServerId()
        {
            Guid retGuid = getManagedIPipeFittingAndAccessoryPressureDropUIServer().GetDBServerId();
            Guid retVal = new Guid();
            retVal = retGuid;
            return retVal;
        }

        /// <summary>
        /// Fills param1 through ConvertPipeFittingPressureDropUIDataProxyToPublic, then returns the
        /// managed server's answer, marshaled as one byte.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public virtual bool ShowSettings(PipeFittingAndAccessoryPressureDropUIDataProxy data)
        {
            PipeFittingAndAccessoryPressureDropUIData param1 = null;
            Utils.ConvertPipeFittingPressureDropUIDataProxyToPublic(data, ref param1);
            return getManagedIPipeFittingAndAccessoryPressureDropUIServer().ShowSettings(param1);
        }

        /// <summary>
        /// Null when the wrapped instance lacks IPipeFittingAndAccessoryPressureDropUIServer, and
        /// both forwarding methods would then throw.
        /// </summary>
        internal IPipeFittingAndAccessoryPressureDropUIServer getManagedIPipeFittingAndAccessoryPressureDropUIServer()
        {
            return m_managedInstance as IPipeFittingAndAccessoryPressureDropUIServer;
        }
    }

    class IPipeFittingAndAccessoryPressureDropUIServerInterfaceWrapperCreator : InterfaceManagedWrapperCreator
    {
        static IPipeFittingAndAccessoryPressureDropUIServerInterfaceWrapperCreator s_managedWrapperCreator = null;

        /// <summary>
        /// Creates the creator, which registers itself, and stores it statically. Repeated calls
        /// register additional creators.
        /// </summary>
        public static void create()
        {
            s_managedWrapperCreator = new IPipeFittingAndAccessoryPressureDropUIServerInterfaceWrapperCreator();
        }

        public virtual ProxyInterfaceBase createManagedWrapper(object interfaceObject)
        {
            // Objects that do not implement the interface get null back.
            IPipeFittingAndAccessoryPressureDropUIServer managedObject = interfaceObject as IPipeFittingAndAccessoryPressureDropUIServer;
            if (managedObject != null)
            {
                return new IPipeFittingAndAccessoryPressureDropUIServerManagedWrapper(managedObject);
            }

            return null;
        }

        IPipeFittingAndAccessoryPressureDropUIServerInterfaceWrapperCreator()
        {
            // Registration is done in the private constructor, so create() is what puts this
            // creator in the map.
            MapOfManagedWrapperCreators.add(typeof(IPipeFittingAndAccessoryPressureDropUIServer), this);
        }
    }
}
