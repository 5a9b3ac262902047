using System;
using System.Linq;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.UI
{
    /// <summary>
    /// Represents a Revit window that displays a View. Use this class to reopen Views 
    /// </summary>
    public class UIView : System.IDisposable
	  {
        /// <summary>
        /// Provides implementation of IDisposable interface in API class.<p/>
        /// You do not typically use this method. If you choose to you should disconnect all API objects
        /// generated in this session since all underneath internal objects will be destroyed after return from this call.<p/>
        /// When Revit keeps the unmanaged resource, this should be called to trigger the destruction of that resource.
        /// </summary>
        public void Dispose()
        {
          Dispose(true);
          // Once disposed explicitly, the object is marked as needing no finalization.
          System.GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Entry point for post-destruction cleanup.
        /// </summary>
        /// <param name="disposing">True for release both managed and unmanaged resources; false for release unmanaged resource.</param>
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
          // Both branches call the same method, and the flag is checked inside
          // ReleaseUnmanagedResources.
          if(disposing == true)
          {
            //Protected Destructor
            ReleaseUnmanagedResources(disposing);
          }
          else
          {
            //Destructor
            ReleaseUnmanagedResources(disposing);
          }
        }

		    protected virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
          // The proxy is disposed only when disposing is true. With false nothing is released.
          if(disposing == true)
          {
            if(m_proxy != null)
              m_proxy.Dispose();
          }
        }

        /// <summary>
        /// Indicates whether the object is valid.
        /// </summary>
        /// <remarks>
        /// The valid object means it wraps a valid native object inside.
        /// If the object does not wrap a native object, or wraps an invalid object, false will be returned.
        /// Else this property will return true.
        /// </remarks>
        public bool IsValidObject
        {
          [return: MarshalAs(UnmanagedType.U1)]
          get
          {
            // The proxy is used without a null check. A UIView built from a non-matching object
            // throws here instead of returning false.
            return (bool) getProxyAsUIViewProxy().IsValidObject;
          }
        }

		    internal Autodesk.Revit.Proxy.UI.UIViewProxy getProxy()
        {
          return m_proxy;
        }

		    internal Autodesk.Revit.Proxy.UI.UIViewProxy getProxyAsUIViewProxy()
        {
          return getProxy();
        }

        internal UIView(object proxy)
        {
          // A wrong type gives a null m_proxy rather than an exception. Dispose tolerates that,
          // but IsValidObject does not.
          m_proxy = proxy as Autodesk.Revit.Proxy.UI.UIViewProxy;
        }

        internal Autodesk.Revit.Proxy.UI.UIViewProxy m_proxy;
	  }
}
