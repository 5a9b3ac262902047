using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

using Autodesk.Revit.Exceptions;
using Autodesk.Revit.Proxy.UI;

namespace Autodesk.Revit.UI
{
  /// <summary>
  /// Represents a state for a dockable pane established by a UI external application.
  /// </summary>
  public partial class DockablePaneState : IDisposable
  {
    /// <summary>
    /// Construction with proxy.
    /// </summary>
    /// <param name="proxy">The proxy to be set.</param>
    internal DockablePaneState(object proxy)
    {
      // A proxy of the wrong type leaves m_proxy null, and IsValidObject then throws
      // NullReferenceException.
      m_proxy = proxy as DockablePaneStateProxy;
    }
    
    /// <summary>
    /// Copy constructor
    /// </summary>
    /// <param name="other">The other instance of the DockablePaneState to copy values from.</param>
    public DockablePaneState(DockablePaneState other)
    {
      // other is handed straight to Module1; no null check happens here.
      m_proxy = Module1.CreateDockablePaneStateProxy(other);
    }

    /// <summary>
    /// Constructor
    /// </summary>
    public DockablePaneState()
    {
      m_proxy = Module1.CreateDockablePaneStateProxy();
    }

    /// <summary>
    /// Releases the resources when the object is no longer used.
    /// </summary>
    private void ReleaseManagedResources()
    {
      ReleaseUnmanagedResources(true);
    }
    
    /// <summary>
    /// Releases the resources when the object is no longer used.
    /// </summary>
    private void ReleaseUnmanagedResources()
    {
      ReleaseUnmanagedResources(false);
    }
    
    /// <summary>
    /// Releases the resources when the object is no longer used.
    /// </summary>
    /// <param name="disposing">A flag if the resources should be released explicitly.</param>
    protected virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)]bool disposing)
    {
      // Only the explicit path, with disposing true, disposes the proxy. The false path releases
      // nothing.
      if (disposing)
      {
        DockablePaneStateProxy proxy = m_proxy;
        
        if (proxy != null)
        {
          proxy.Dispose();
        }
      }
    }

    /// <summary>
    /// Checks if the object is valid or if it has been deleted already.
    /// </summary>
    /// <returns>Boolean value that indicates if the object is valid.</returns>
    public bool IsValidObject
    {
		[return: MarshalAs(UnmanagedType.U1)]
      get
      {
        // Requires a non-null m_proxy; a null proxy throws NullReferenceException.
        return getProxyAsDockablePaneStateProxy().IsValidObject;
      }
    }

    #region Internal members
    
    internal DockablePaneStateProxy m_proxy;

    internal DockablePaneStateProxy getProxy()
    {
      return m_proxy;
    }
    internal DockablePaneStateProxy getProxyAsDockablePaneStateProxy()
    {
      return getProxy();
    }
    #endregion


    #region IDisposable
    /// <summary>
    /// Disposes the resources explicitly or implicitly.
    /// </summary>
    /// <param name="disposing">Determines if the resources should be disposed explicitly.</param>
    [HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)]bool disposing)
    {
      // Both branches lead into ReleaseUnmanagedResources(bool), so an override of that method
      // sees every disposal.
      if (disposing)
      {
        ReleaseManagedResources();
      }
      else
      {
        ReleaseUnmanagedResources();
      }
    }

    /// <summary>
    /// Disposes the resources.
    /// </summary>
    public void Dispose()
    {
      Dispose(true);
      // The proxy was already released by Dispose(true), so finalization is suppressed.
      GC.SuppressFinalize(this);
    }
    #endregion
  }
}
