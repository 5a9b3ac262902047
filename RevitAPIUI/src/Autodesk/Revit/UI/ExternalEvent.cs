/*
 * Public managed wrapper over a native ExternalEvent, reached either through an owned pointer or
 * through an ExternalEventWeakRef. Create and CreateJournalable both delegate to CreateInternal
 * and differ only in the boolean they pass: false for Create, true for CreateJournalable.
 * getNativeObject prefers m_pOwnedObject and falls back to the weak reference's validated pointer.
 * Explicit disposal releases unmanaged resources and then disposes the weak reference, even if the
 * release throws.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using Autodesk.Revit;

namespace Autodesk.Revit.UI
{
	public partial class ExternalEvent : IDisposable
	{
		private readonly ExternalEventWeakRef m_wpRefObject;

		private unsafe global::ExternalEvent* m_pOwnedObject;

		private void OnDispose()
		{
			this.ReleaseUnmanagedResources(true);
		}

		private void OnFinalize()
		{
			this.ReleaseUnmanagedResources(false);
		}

		public static ExternalEvent Create(IExternalEventHandler handler)
		{
			return ExternalEvent.CreateInternal(handler, false);
		}

		public static ExternalEvent CreateJournalable(IExternalEventHandler handler)
		{
			return ExternalEvent.CreateInternal(handler, true);
		}

		protected unsafe global::ExternalEvent* getNativeObject()
		{
			global::ExternalEvent* pOwnedObject = this.m_pOwnedObject;
			global::ExternalEvent* result;
			// A non-null owned pointer wins. Only when it is null is the weak link resolved, so
			// the weak reference's validation runs just in that case.
			if (pOwnedObject != null)
			{
				result = pOwnedObject;
			}
			else
			{
				result = this.m_wpRefObject.getValidPtr();
			}
			return result;
		}

		internal unsafe global::ExternalEvent* getNativeObjectAsExternalEvent()
		{
			return this.getNativeObject();
		}

		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				try
				{
					this.ReleaseUnmanagedResources(true);
				}
				finally
				{
					this.m_wpRefObject.Dispose();
				}
				return;
			}
			// On the finalizer path only ReleaseUnmanagedResources(false) runs, and the weak
			// reference object is left alone.
			this.ReleaseUnmanagedResources(false);
		}

		public void Dispose()
		{
			this.Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
}
