/*
 * Wraps a TemporaryGraphicsCommandDataProxy as public IExternalData. It either adopts an existing
 * proxy or has Module1 create a new one. Dispose() disposes the proxy through Dispose(true),
 * DisposeCore and ReleaseUnmanagedResources(true). The false path via FinalizeCore does nothing.
 * IsValidObject comes from the proxy.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using Autodesk.Revit.DB.ExternalService;
using Autodesk.Revit.Proxy.UI;
using Autodesk.Revit.UI;

namespace Autodesk.Revit.UI
{
	public class TemporaryGraphicsCommandData : IExternalData, IDisposable
	{
		internal TemporaryGraphicsCommandDataProxy m_proxy;

		/// <summary>
		/// The as-cast gives null for any other type; Dispose then skips the proxy and
		/// IsValidObject throws.
		/// </summary>
		internal TemporaryGraphicsCommandData(object proxy)
		{
			m_proxy = proxy as TemporaryGraphicsCommandDataProxy;
		}

		/// <summary>
		/// Gives this wrapper its own fresh proxy, which is disposed along with this object.
		/// </summary>
		internal TemporaryGraphicsCommandData()
		{
			m_proxy = Module1.CreateTemporaryGraphicsCommandDataProxy();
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
		/// The proxy is disposed only when disposing is true.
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
			// Stops any later finalization once the proxy has been released.
			GC.SuppressFinalize((object)this);
		}

		public bool IsValidObject
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				return getProxyAsTemporaryGraphicsCommandDataProxy().IsValidObject;
			}
		}

		internal TemporaryGraphicsCommandDataProxy getProxy()
		{
			return m_proxy;
		}

		internal TemporaryGraphicsCommandDataProxy getProxyAsTemporaryGraphicsCommandDataProxy()
		{
			return getProxy();
		}
	}
}
