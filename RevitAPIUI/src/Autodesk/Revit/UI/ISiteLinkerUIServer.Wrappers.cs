/*
 * Lets the site linker UI server interface cross the native boundary in both directions.
 * ISiteLinkerUIServerProxy presents a native wrapper as the managed interface.
 * ISiteLinkerUIServerManagedWrapper answers native calls by forwarding GetDBServerId, and by
 * converting the document and UI data arguments of ShowLinkDlg to public types before calling the
 * wrapped managed implementation.
 */
using System;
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
    class ISiteLinkerUIServerProxy : IExternalServerProxy, ISiteLinkerUIServer
    {
        /// <summary>
        /// A native wrapper of another type is handed to the base as null.
        /// </summary>
        internal ISiteLinkerUIServerProxy(object pNativeWrapper)
            : base(pNativeWrapper as ISiteLinkerUIServerNativeWrapper)
        {
        }

        internal ISiteLinkerUIServerNativeWrapper getProxyAsISiteLinkerUIServerBase()
        {
            return getProxy() as ISiteLinkerUIServerNativeWrapper;
        }
    }

    class ISiteLinkerUIServerManagedWrapper : IExternalServerManagedWrapper, ISiteLinkerUIServerBase
    {
        internal ISiteLinkerUIServerManagedWrapper(ISiteLinkerUIServer managedInstance)
            : base(managedInstance)
        {
        }

        /// <summary>
        /// The Guid is copied by value. The new Guid() value is replaced before return.
        /// </summary>
        public virtual Guid GetDBServerId()
        {
            Guid retGuid = getManagedISiteLinkerUIServer().GetDBServerId();
            Guid retVal = new Guid();
            retVal = retGuid;
            return retVal;
        }

        /// <summary>
        /// Fills param0 from the document proxy and param2 from the UI data proxy through ref
        /// arguments. popSignin is passed through unchanged as a one-byte bool, and the managed
        /// result is returned.
        /// </summary>
        public virtual bool ShowLinkDlg(DocumentProxy document, [MarshalAs(UnmanagedType.U1)] bool popSignin, SiteLinkerUIDataProxy data)
        {
            Autodesk.Revit.DB.Document param0 = null;
            SiteLinkerUIData param2 = null;
            Utils.PopulateManaged(document, ref param0);
            param2 = null;
            Utils.ConvertSiteLinkerUIDataProxyToPublic(data, ref param2);
            return getManagedISiteLinkerUIServer().ShowLinkDlg(param0, popSignin, param2);
        }

        /// <summary>
        /// Null if the wrapped instance does not implement ISiteLinkerUIServer, and then both
        /// forwarding methods throw.
        /// </summary>
        internal ISiteLinkerUIServer getManagedISiteLinkerUIServer()
        {
            return m_managedInstance as ISiteLinkerUIServer;
        }
    }
}
