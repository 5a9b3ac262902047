/*
 * Public wrapper around one DuctFittingAndAccessoryPressureDropUIDataItemProxy, adopted through
 * the internal constructor and released through IDisposable. Reads of IsValidObject go through the
 * two internal getters to m_proxy. Disposal runs Dispose(true), DisposeCore and
 * ReleaseUnmanagedResources(true), which disposes the proxy. The disposing-false branch reaches
 * the same method but releases nothing.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using Autodesk.Revit.Proxy.UI.Mechanical;

namespace Autodesk.Revit.UI.Mechanical
{
    public class DuctFittingAndAccessoryPressureDropUIDataItem : IDisposable
    {
        /// <summary>
        /// This wrapper owns the proxy, so disposing the wrapper disposes it.
        /// </summary>
        internal DuctFittingAndAccessoryPressureDropUIDataItemProxy m_proxy;

        public bool IsValidObject
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return getProxyAsDuctFittingAndAccessoryPressureDropUIDataItemProxy().IsValidObject;
            }
        }

        internal DuctFittingAndAccessoryPressureDropUIDataItem(object proxy)
        {
            // Any object that is not a DuctFittingAndAccessoryPressureDropUIDataItemProxy yields a
            // null m_proxy, and IsValidObject then throws when it reads through it.
            m_proxy = proxy as DuctFittingAndAccessoryPressureDropUIDataItemProxy;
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
            if (disposing)
            {
                DuctFittingAndAccessoryPressureDropUIDataItemProxy ductFittingAndAccessoryPressureDropUIDataItemProxy = m_proxy;
                // Guards against the null proxy left by a non-matching constructor argument.
                if (ductFittingAndAccessoryPressureDropUIDataItemProxy != null)
                {
                    ((IDisposable)ductFittingAndAccessoryPressureDropUIDataItemProxy).Dispose();
                }
            }
        }

        internal DuctFittingAndAccessoryPressureDropUIDataItemProxy getProxy()
        {
            return m_proxy;
        }

        internal DuctFittingAndAccessoryPressureDropUIDataItemProxy getProxyAsDuctFittingAndAccessoryPressureDropUIDataItemProxy()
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
            // Called after disposal so that this object skips finalization.
            GC.SuppressFinalize(this);
        }
    }
}
