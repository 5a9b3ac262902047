/*
 * Keeps a SnappingServiceDataProxy alive until disposal. Dispose() runs Dispose(true), then
 * DisposeCore, then ReleaseUnmanagedResources(true), and the last disposes the proxy.
 * Dispose(false), through FinalizeCore, leaves it untouched. IsValidObject reads through to the
 * proxy.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using Autodesk.Revit.Proxy.UI;
using Autodesk.Revit.UI;

namespace Autodesk.Revit.UI
{
	internal class SnappingServiceData : IDisposable
	{
		internal SnappingServiceDataProxy m_proxy;

		/// <summary>
		/// Objects of other types leave m_proxy null.
		/// </summary>
		internal SnappingServiceData(object proxy)
		{
			m_proxy = proxy as SnappingServiceDataProxy;
		}

		private void DisposeCore()
		{
			ReleaseUnmanagedResources(disposing: true);
		}

		private void FinalizeCore()
		{
			ReleaseUnmanagedResources(disposing: false);
		}

		/// <summary>
		/// Virtual hook for subclasses; only the disposing branch disposes the proxy.
		/// </summary>
		protected virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				((IDisposable)m_proxy)?.Dispose();
			}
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
			GC.SuppressFinalize((object)this);
		}

		/// <summary>
		/// Reads the proxy's flag directly, so a null m_proxy makes this throw rather than return
		/// false.
		/// </summary>
		public bool IsValidObject
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				return getProxyAsSnappingServiceDataProxy().IsValidObject;
			}
		}

		internal SnappingServiceDataProxy getProxy()
		{
			return m_proxy;
		}

		internal SnappingServiceDataProxy getProxyAsSnappingServiceDataProxy()
		{
			return getProxy();
		}
	}
}
