/*
 * Bridges the external resource UI server interface between the native and managed sides.
 * IExternalResourceUIServerProxy presents a native wrapper as the managed interface.
 * IExternalResourceUIServerManagedWrapper receives native calls, turns proxy arguments into public
 * types where needed and forwards each call to the managed implementation it wraps. When create()
 * runs, the creator registers itself in MapOfManagedWrapperCreators under
 * IExternalResourceUIServer, and it then builds a managed wrapper for any object that implements
 * that interface.
 */
using System;
using System.Collections.Generic;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.ExternalService;
using static System.Runtime.InteropServices.Marshal;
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
using Autodesk.Internal.Construction;

namespace Autodesk.Revit.UI
{
    class IExternalResourceUIServerProxy : IExternalServerProxy, IExternalResourceUIServer
    {
        /// <summary>
        /// A native wrapper of any other type is passed to the base as null.
        /// </summary>
        internal IExternalResourceUIServerProxy(object pNativeWrapper)
            : base(pNativeWrapper as IExternalResourceUIServerNativeWrapper)
        {
        }

        /// <summary>
        /// Null unless the stored proxy is an IExternalResourceUIServerNativeWrapper.
        /// </summary>
        internal IExternalResourceUIServerNativeWrapper getProxyAsIExternalResourceUIServerBase()
        {
            return getProxy() as IExternalResourceUIServerNativeWrapper;
        }
    }

    class IExternalResourceUIServerManagedWrapper : IExternalServerManagedWrapper, IExternalResourceUIServerBase
    {
        internal IExternalResourceUIServerManagedWrapper(IExternalResourceUIServer managedInstance)
            : base((IExternalServer)managedInstance)
        {
        }

        /// <summary>
        /// Guid is a value type, so these assignments copy the id. The value from new Guid() is
        /// overwritten before the method returns.
        /// </summary>
        public virtual Guid GetDBServerId()
        {
            Guid retGuid = getManagedIExternalResourceUIServer().GetDBServerId();
            Guid retVal = new Guid();
            retVal = retGuid;
            return retVal;
        }

        /// <summary>
        /// Converts the document first with PopulateManaged, then the list of load data proxies
        /// with ConvertExternalResourceLoadDataListToPublic. Both results come back through ref
        /// parameters, and a new _api_publictype_tag_ilist instance goes in as the conversion's
        /// last argument. Nothing is returned to the native side.
        /// </summary>
        public virtual void HandleLoadResourceResults(DocumentProxy document, IList<ExternalResourceLoadDataProxy> loadData)
        {
            IList<ExternalResourceLoadData> param1 = null;
            Autodesk.Revit.DB.Document param0 = null;
            Utils.PopulateManaged(document, ref param0);
            param1 = null;
            Utils.ConvertExternalResourceLoadDataListToPublic(loadData, ref param1, new _api_publictype_tag_ilist());
            getManagedIExternalResourceUIServer().HandleLoadResourceResults(param0, param1);
            return;
        }

        /// <summary>
        /// Passes resultType and the path straight through. Unlike the other methods here, it has
        /// no conversion step.
        /// </summary>
        public virtual void HandleBrowseResult(ExternalResourceUIBrowseResultTypeProxy resultType, string browsingItemPath)
        {
            getManagedIExternalResourceUIServer().HandleBrowseResult(resultType, browsingItemPath);
            return;
        }

        /// <summary>
        /// A managed instance that does not implement IExternalResourceUIServer gives null here,
        /// and every forwarding method would then throw.
        /// </summary>
        internal IExternalResourceUIServer getManagedIExternalResourceUIServer()
        {
            return m_managedInstance as IExternalResourceUIServer;
        }
    }

    class IExternalResourceUIServerInterfaceWrapperCreator : InterfaceManagedWrapperCreator
    {
        static IExternalResourceUIServerInterfaceWrapperCreator s_managedWrapperCreator = null;

        /// <summary>
        /// Builds the creator, which registers itself, and keeps it in the static field. Repeated
        /// calls register another creator each time.
        /// </summary>
        public static void create()
        {
            s_managedWrapperCreator = new IExternalResourceUIServerInterfaceWrapperCreator();
        }

        public virtual ProxyInterfaceBase createManagedWrapper(object interfaceObject)
        {
            // Returns null, not an exception, for objects that lack the interface.
            IExternalResourceUIServer managedObject = interfaceObject as IExternalResourceUIServer;
            if (managedObject != null)
            {
                return new IExternalResourceUIServerManagedWrapper(managedObject);
            }

            return null;
        }

        IExternalResourceUIServerInterfaceWrapperCreator()
        {
            // Registration lives in the private constructor, so only create() triggers it.
            MapOfManagedWrapperCreators.add(typeof(IExternalResourceUIServer), this);
        }
    }
}
