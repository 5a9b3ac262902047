/*
 * Holds a native ExternalEventLink pointer and resolves it on demand to the native ExternalEvent
 * it points at. getValidPtr validates the link, maps it through Module1.mcx, and validates the
 * result before returning it. Every disposal path, explicit or finalizer, ends in
 * deleteWeakPointer, which destroys the link and clears the field.
 */
namespace Autodesk.Revit
{
	internal class ExternalEventWeakRef : System.IDisposable
	{
		private unsafe ExternalEventLink* m_weakPtr;

		private void OnDispose()
		{
			this.deleteWeakPointer();
		}

		private void OnFinalize()
		{
			this.deleteWeakPointer();
		}

		internal unsafe ExternalEvent* getValidPtr()
		{
			Module1.validateManagedInstance((void*)this.m_weakPtr);
			ExternalEvent* vapi_Event = (ExternalEvent*)Module1.mcx((ProxyLink*)this.m_weakPtr);
			Module1.validateNativeInstance((void*)vapi_Event);
			return vapi_Event;
		}

		private unsafe void deleteWeakPointer()
		{
			try
			{
				ExternalEventLink* weakPtr = this.m_weakPtr;
				if (weakPtr != null)
				{
					Module1.DestroyExternalEventLink(weakPtr, 1u);
				}
			}
			finally
			{
				// The field is cleared in finally, so it is null even if DestroyExternalEventLink
				// throws, and repeated calls then skip destruction.
				this.m_weakPtr = null;
			}
		}

		[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				this.deleteWeakPointer();
				return;
			}
			this.deleteWeakPointer();
		}

		public void Dispose()
		{
			this.Dispose(true);
			System.GC.SuppressFinalize(this);
		}
	}
}
