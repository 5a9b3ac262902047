/*
 * Internal wrapper that owns an ElectricalAnalyticalLoadSetUIDataProxy and releases it through
 * IDisposable. It can wrap an existing object, or, through the parameterless constructor, a proxy
 * returned by Module1.lnc. IsValidObject forwards to the proxy. Dispose() walks Dispose(true),
 * DisposeCore and ReleaseUnmanagedResources(true) to dispose the proxy, then suppresses
 * finalization.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using Autodesk.Revit.Proxy.UI.Electrical;

namespace Autodesk.Revit.UI.Electrical
{
    internal class ElectricalAnalyticalLoadSetUIData : IDisposable
    {
        internal ElectricalAnalyticalLoadSetUIDataProxy m_proxy;

        public bool IsValidObject
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return getProxyAsElectricalAnalyticalLoadSetUIDataProxy().IsValidObject;
            }
        }

        internal ElectricalAnalyticalLoadSetUIData(object proxy)
        {
            // An argument of another type leaves m_proxy null, and IsValidObject then throws when
            // it reads through it.
            m_proxy = proxy as ElectricalAnalyticalLoadSetUIDataProxy;
        }

        internal ElectricalAnalyticalLoadSetUIData()
        {
            m_proxy = Module1.lnc();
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
            // Only explicit disposal releases the proxy. The finalizer path skips it because
            // managed objects may already have been finalized by then.
            if (disposing)
            {
                ElectricalAnalyticalLoadSetUIDataProxy electricalAnalyticalLoadSetUIDataProxy = m_proxy;
                // The null check covers a wrapper built from a non-matching object.
                if (electricalAnalyticalLoadSetUIDataProxy != null)
                {
                    ((IDisposable)electricalAnalyticalLoadSetUIDataProxy).Dispose();
                }
            }
        }

        internal ElectricalAnalyticalLoadSetUIDataProxy getProxy()
        {
            return m_proxy;
        }

        internal ElectricalAnalyticalLoadSetUIDataProxy getProxyAsElectricalAnalyticalLoadSetUIDataProxy()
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
