/*
 * Carries the duct fitting and accessory pressure drop UI server interface across the native
 * boundary both ways. IDuctFittingAndAccessoryPressureDropUIServerProxy presents a native wrapper
 * as the managed interface. IDuctFittingAndAccessoryPressureDropUIServerManagedWrapper serves
 * native calls by forwarding GetDBServerId, and by converting the settings UI data of ShowSettings
 * to its public type before forwarding. Once create() runs, the creator is registered in
 * MapOfManagedWrapperCreators under the interface type and builds a managed wrapper for any object
 * implementing it.
 */
using System;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.ExternalService;
using static System.Runtime.InteropServices.Marshal;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using Autodesk.Revit.DB.Mechanical;
using Autodesk.Revit.DB.Server;
using Autodesk.Revit.Proxy;
using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.Proxy.UI.Mechanical;
using ProxyClassGenerator_Overrider;
using Autodesk.Revit.Application.Element;
using Autodesk.Revit.ApplicationServices;
using Autodesk.Revit.ApplicationServices.Language;
using Autodesk.Revit.Creation;
using Autodesk.Revit.DB.Architecture;
using Autodesk.Revit.DB.Structure;
using Autodesk.Revit.DB.Analysis;
using Autodesk.Revit.Macros;
using Autodesk.Revit.DB.ExternalService.UI;
using Autodesk.Revit.UI.Events;
using Autodesk.Revit.UI.Mechanical;

namespace Autodesk.Revit.UI.Mechanical
{
    class IDuctFittingAndAccessoryPressureDropUIServerProxy : IExternalServerProxy, IDuctFittingAndAccessoryPressureDropUIServer
    {
        /// <summary>
        /// A wrapper of any other type is passed to the base as null.
        /// </summary>
        internal IDuctFittingAndAccessoryPressureDropUIServerProxy(object pNativeWrapper)
            : base(pNativeWrapper as IDuctFittingAndAccessoryPressureDropUIServerNativeWrapper)
        {
        }

        /// <summary>
        /// Returns null unless the stored proxy is an
        /// IDuctFittingAndAccessoryPressureDropUIServerNativeWrapper.
        /// </summary>
        internal IDuctFittingAndAccessoryPressureDropUIServerNativeWrapper getProxyAsIDuctFittingAndAccessoryPressureDropUIServerBase()
        {
            return getProxy() as IDuctFittingAndAccessoryPressureDropUIServerNativeWrapper;
        }
    }

    class IDuctFittingAndAccessoryPressureDropUIServerManagedWrapper : IExternalServerManagedWrapper, IDuctFittingAndAccessoryPressureDropUIServerBase
    {
        internal IDuctFittingAndAccessoryPressureDropUIServerManagedWrapper(IDuctFittingAndAccessoryPressureDropUIServer managedInstance)
            : base(managedInstance)
        {
        }

        /// <summary>
        /// Copies the managed server's Guid by value. The value created with new Guid() is
        /// overwritten at once.
        /// </summary>
        public virtual Guid GetDBServerId()
        {
            Guid retGuid = getManagedIDuctFittingAndAccessoryPressureDropUIServer().GetDBServerId();
            Guid retVal = new Guid();
            retVal = retGuid;
            return retVal;
        }

        /// <summary>
        /// ConvertDuctFittingPressureDropUIDataProxyToPublic fills param1 through ref, and then the
        /// managed ShowSettings result is returned as a one-byte bool.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public virtual bool ShowSettings(DuctFittingAndAccessoryPressureDropUIDataProxy data)
        {
            DuctFittingAndAccessoryPressureDropUIData param1 = null;
            Utils.ConvertDuctFittingPressureDropUIDataProxyToPublic(data, ref param1);
            return getManagedIDuctFittingAndAccessoryPressureDropUIServer().ShowSettings(param1);
        }

        /// <summary>
        /// An instance that does not implement the interface gives null, and the forwarding methods
        /// then throw a NullReferenceException.
        /// </summary>
        internal IDuctFittingAndAccessoryPressureDropUIServer getManagedIDuctFittingAndAccessoryPressureDropUIServer()
        {
            return m_managedInstance as IDuctFittingAndAccessoryPressureDropUIServer;
        }
    }

    class IDuctFittingAndAccessoryPressureDropUIServerInterfaceWrapperCreator : InterfaceManagedWrapperCreator
    {
        static IDuctFittingAndAccessoryPressureDropUIServerInterfaceWrapperCreator s_managedWrapperCreator = null;

        /// <summary>
        /// Builds and registers a creator and keeps it in the static field. Calling this again
        /// registers another one.
        /// </summary>
        public static void create()
        {
            s_managedWrapperCreator = new IDuctFittingAndAccessoryPressureDropUIServerInterfaceWrapperCreator();
        }

        public virtual ProxyInterfaceBase createManagedWrapper(object interfaceObject)
        {
            // Null is returned, rather than an exception raised, for objects that lack the
            // interface.
            IDuctFittingAndAccessoryPressureDropUIServer managedObject = interfaceObject as IDuctFittingAndAccessoryPressureDropUIServer;
            if (managedObject != null)
            {
                return new IDuctFittingAndAccessoryPressureDropUIServerManagedWrapper(managedObject);
            }

            return null;
        }

        IDuctFittingAndAccessoryPressureDropUIServerInterfaceWrapperCreator()
        {
            // Doing this in the private constructor means registration follows from create().
            MapOfManagedWrapperCreators.add(typeof(IDuctFittingAndAccessoryPressureDropUIServer), this);
        }
    }
}
