/*
 * Wraps a ColorSelectionDialogProxy and ties its lifetime to this object through the IDisposable
 * pattern. The public constructor gets a new proxy from Module1.llx, and the internal one adopts
 * an existing object. Queries such as IsValidObject read through
 * getProxyAsColorSelectionDialogProxy to m_proxy. Dispose passes down through Dispose(bool),
 * DisposeCore and ReleaseUnmanagedResources to the proxy's own Dispose.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using Autodesk.Revit.Exceptions;
using Autodesk.Revit.Proxy.UI;

namespace Autodesk.Revit.UI
{
    public class ColorSelectionDialog : IDisposable
    {
        /// <summary>
        /// This wrapper owns the proxy, and the explicit-dispose path in ReleaseUnmanagedResources
        /// disposes it.
        /// </summary>
        internal ColorSelectionDialogProxy m_proxy;

        public bool IsValidObject
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return getProxyAsColorSelectionDialogProxy().IsValidObject;
            }
        }

        internal ColorSelectionDialog(object proxy)
        {
            // The as cast leaves m_proxy null when the argument is of any other type, and
            // IsValidObject then throws when it reads through it.
            m_proxy = proxy as ColorSelectionDialogProxy;
        }

        public ColorSelectionDialog()
        {
            m_proxy = Module1.llx();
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
            // Only the explicit path touches the proxy. On the finalizer path (disposing false)
            // the proxy is a managed object that may already have been finalized, so nothing is
            // done.
            if (disposing)
            {
                ColorSelectionDialogProxy colorSelectionDialogProxy = m_proxy;
                if (colorSelectionDialogProxy != null)
                {
                    ((IDisposable)colorSelectionDialogProxy).Dispose();
                }
            }
        }

        internal ColorSelectionDialogProxy getProxy()
        {
            return m_proxy;
        }

        internal ColorSelectionDialogProxy getProxyAsColorSelectionDialogProxy()
        {
            return getProxy();
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                DisposeCore();
                return;
            }
            FinalizeCore();
        }

        public void Dispose()
        {
            Dispose(disposing: true);
            // Cleanup has already run by this point, so the garbage collector is told to skip
            // finalizing this object.
            GC.SuppressFinalize(this);
        }
    }
}
