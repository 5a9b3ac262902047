using System;
using System.Linq;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.UI
{
    /// <summary>
    /// Optional arguments for the command that prompts the user for the placement of a family instance.
    /// </summary>
    public class PromptForFamilyInstancePlacementOptions : System.IDisposable
	  {
		    /// <summary>
		    /// The copy constructor.
		    /// </summary>
		    public PromptForFamilyInstancePlacementOptions(PromptForFamilyInstancePlacementOptions other)
        {
          // The copy builds a new proxy from other instead of reusing other's m_proxy field.
          m_proxy = Module1.NewPromptForFamilyInstancePlacementOptionsProxy(other);
        }

        /// <summary>
        /// The default constructor.
        /// </summary>
        public PromptForFamilyInstancePlacementOptions()
        {
          // Each default-constructed instance gets its own new proxy.
          m_proxy = Module1.NewPromptForFamilyInstancePlacementOptionsProxy();
        }

        /// <summary>
        /// Provides implementation of IDisposable interface in API class.<p/>
        /// You do not typically use this method. If you choose to you should disconnect all API objects
        /// generated in this session since all underneath internal objects will be destroyed after return from this call.<p/>
        /// When Revit keeps the unmanaged resource, this should be called to trigger the destruction of that resource.
        /// </summary>
        public void Dispose()
        {
          Dispose(true);
          // After an explicit dispose the object is marked as needing no finalization, so its
          // cleanup does not run twice.
          System.GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Entry point for post-destruction cleanup.
        /// </summary>
        /// <param name="disposing">True for release both managed and unmanaged resources; false for release unmanaged resource.</param>
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
          // Both branches call the same method. ReleaseUnmanagedResources uses the flag to decide
          // what to release.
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
          // Only the disposing path disposes the proxy. With false nothing is released, because
          // the proxy is itself a managed object.
          if(disposing == true)
          {
            // m_proxy can be null here, because the internal constructor uses 'as'.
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
            // The proxy is used with no null check. A wrapper built from an object of another type
            // throws NullReferenceException here rather than returning false.
            return (bool) getProxyAsPromptForFamilyInstancePlacementOptionsProxy().IsValidObject;
          }
        }

		    internal Autodesk.Revit.Proxy.UI.PromptForFamilyInstancePlacementOptionsProxy getProxy()
        {
          return m_proxy;
        }

		    internal Autodesk.Revit.Proxy.UI.PromptForFamilyInstancePlacementOptionsProxy getProxyAsPromptForFamilyInstancePlacementOptionsProxy()
        {
          return getProxy();
        }

        internal PromptForFamilyInstancePlacementOptions(object proxy)
        {
          // 'as' gives null instead of throwing when the object is not a
          // PromptForFamilyInstancePlacementOptionsProxy.
          m_proxy = proxy as Autodesk.Revit.Proxy.UI.PromptForFamilyInstancePlacementOptionsProxy;
        }

        internal Autodesk.Revit.Proxy.UI.PromptForFamilyInstancePlacementOptionsProxy m_proxy;
	  }
}
