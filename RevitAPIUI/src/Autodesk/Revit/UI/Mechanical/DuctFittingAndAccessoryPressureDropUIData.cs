/*
 * Public wrapper that owns a DuctFittingAndAccessoryPressureDropUIDataProxy, created only by the
 * internal constructor from an existing object. IsValidObject goes through
 * getProxyAsDuctFittingAndAccessoryPressureDropUIDataProxy, which returns getProxy, which returns
 * m_proxy. Dispose() runs Dispose(true), DisposeCore and ReleaseUnmanagedResources(true), which
 * disposes the proxy, and then tells the garbage collector not to finalize this object.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using Autodesk.Revit.Proxy.UI.Mechanical;

namespace Autodesk.Revit.UI.Mechanical
{
    public class DuctFittingAndAccessoryPressureDropUIData : IDisposable
    {
        internal DuctFittingAndAccessoryPressureDropUIDataProxy m_proxy;

        public bool IsValidObject
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return getProxyAsDuctFittingAndAccessoryPressureDropUIDataProxy().IsValidObject;
            }
        }

        internal DuctFittingAndAccessoryPressureDropUIData(object proxy)
        {
            // A non-matching argument makes the as cast store null.
            m_proxy = proxy as DuctFittingAndAccessoryPressureDropUIDataProxy;
        }

        private void DisposeCore()
        {
            ReleaseUnmanagedResources(disposing: true);
        }

        private void FinalizeCore()
        {
            ReleaseUnmanagedResources(disposing: false);
        }

        protected virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // Release happens only when disposing is true. Dispose(false) reaches FinalizeCore,
            // which does nothing here because the proxy is managed and may already have been
            // finalized.
            if (disposing)
            {
                DuctFittingAndAccessoryPressureDropUIDataProxy ductFittingAndAccessoryPressureDropUIDataProxy = m_proxy;
                if (ductFittingAndAccessoryPressureDropUIDataProxy != null)
                {
                    ((IDisposable)ductFittingAndAccessoryPressureDropUIDataProxy).Dispose();
                }
            }
        }

        internal DuctFittingAndAccessoryPressureDropUIDataProxy getProxy()
        {
            return m_proxy;
        }

        internal DuctFittingAndAccessoryPressureDropUIDataProxy getProxyAsDuctFittingAndAccessoryPressureDropUIDataProxy()
        {
            return getProxy();
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                DisposeCore();
            }
            else
            {
                FinalizeCore();
            }
        }

        public void Dispose()
        {
            Dispose(disposing: true);
            // This runs after the proxy is disposed, so finalization is suppressed only once
            // cleanup has happened.
            GC.SuppressFinalize(this);
        }
    }
}
