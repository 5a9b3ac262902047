/*
 * Managed handle for a Revit command id that wraps a RevitCommandIdProxy. One constructor adopts
 * an existing proxy object through an as cast, so any other type yields a null proxy. The other
 * builds a proxy with Module1.lpn from a name and a numeric id. IsValidObject reads through the
 * proxy, and only explicit disposal disposes the proxy; the finalizer path releases nothing.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using Autodesk.Revit;
using Autodesk.Revit.Proxy;
using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.Proxy.UI;

namespace Autodesk.Revit.UI
{
	public class RevitCommandId : IDisposable
	{
		internal RevitCommandIdProxy m_proxy;

		internal RevitCommandId(object proxy)
		{
			this.m_proxy = (proxy as RevitCommandIdProxy);
		}

		internal RevitCommandId(string name, uint id)
		{
			this.m_proxy = Module1.lpn(name, id);
		}

		private void OnDispose()
		{
			this.ReleaseUnmanagedResources(true);
		}

		private void OnFinalize()
		{
			this.ReleaseUnmanagedResources(false);
		}

		protected virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				// This is reached only from Dispose(true). A null proxy, for example from a failed
				// as cast in the object constructor, is skipped.
				RevitCommandIdProxy revitCommandIdProxy = this.m_proxy;
				if (revitCommandIdProxy != null)
				{
					((IDisposable)revitCommandIdProxy).Dispose();
				}
			}
		}

		public bool IsValidObject
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				// With a null proxy, reading IsValidObject throws NullReferenceException rather
				// than returning false.
				return this.getProxyAsRevitCommandIdProxy().IsValidObject;
			}
		}

		internal RevitCommandIdProxy getProxy()
		{
			return this.m_proxy;
		}

		internal RevitCommandIdProxy getProxyAsRevitCommandIdProxy()
		{
			return this.getProxy();
		}

		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				this.ReleaseUnmanagedResources(true);
				return;
			}
			this.ReleaseUnmanagedResources(false);
		}

		public void Dispose()
		{
			this.Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
}
