/*
 * Holds a DoubleClickOptionsProxy and disposes it with the standard IDisposable pattern. Instances
 * come only from the internal constructor, which wraps an existing proxy object. IsValidObject
 * reads through getProxyAsDoubleClickOptionsProxy to that proxy. Dispose() runs Dispose(true),
 * DisposeCore and ReleaseUnmanagedResources(true), then suppresses finalization.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using Autodesk.Revit.Exceptions;
using Autodesk.Revit.Proxy.UI;

namespace Autodesk.Revit.UI
{
    public class DoubleClickOptions : IDisposable
    {
        internal DoubleClickOptionsProxy m_proxy;

        public bool IsValidObject
        {
            // MarshalAs U1 marshals the bool result as a single byte.
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return getProxyAsDoubleClickOptionsProxy().IsValidObject;
            }
        }

        internal DoubleClickOptions(object proxy)
        {
            // If the argument is not a DoubleClickOptionsProxy, the as cast stores null.
            m_proxy = proxy as DoubleClickOptionsProxy;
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
            // With disposing false (the finalizer path) the proxy is left alone, because it is
            // managed and may already have been finalized.
            if (disposing)
            {
                DoubleClickOptionsProxy doubleClickOptionsProxy = m_proxy;
                if (doubleClickOptionsProxy != null)
                {
                    ((IDisposable)doubleClickOptionsProxy).Dispose();
                }
            }
        }

        internal DoubleClickOptionsProxy getProxy()
        {
            return m_proxy;
        }

        internal DoubleClickOptionsProxy getProxyAsDoubleClickOptionsProxy()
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
            GC.SuppressFinalize(this);
        }
    }
}
