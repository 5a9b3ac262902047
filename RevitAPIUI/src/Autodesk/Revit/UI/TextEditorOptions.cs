/*
 * Holds a TextEditorOptionsProxy and releases it through IDisposable. Dispose() goes through
 * Dispose(true) and DisposeCore into ReleaseUnmanagedResources(true), which disposes the proxy.
 * The disposing=false path, via FinalizeCore, does nothing. IsValidObject is passed on to the
 * proxy.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using Autodesk.Revit.Proxy.UI;
using Autodesk.Revit.UI;

namespace Autodesk.Revit.UI
{
	public class TextEditorOptions : IDisposable
	{
		internal TextEditorOptionsProxy m_proxy;

		/// <summary>
		/// A constructor argument of the wrong type leaves m_proxy null, and IsValidObject then
		/// throws.
		/// </summary>
		internal TextEditorOptions(object proxy)
		{
			m_proxy = proxy as TextEditorOptionsProxy;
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
		/// The null-conditional call skips a null proxy, and the proxy is released only when
		/// disposing.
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

		public bool IsValidObject
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				return getProxyAsTextEditorOptionsProxy().IsValidObject;
			}
		}

		internal TextEditorOptionsProxy getProxy()
		{
			return m_proxy;
		}

		internal TextEditorOptionsProxy getProxyAsTextEditorOptionsProxy()
		{
			return getProxy();
		}
	}
}
