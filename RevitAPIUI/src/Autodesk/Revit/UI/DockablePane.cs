using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

using Autodesk.Revit.Exceptions;
using Autodesk.Revit.Proxy.UI;

namespace Autodesk.Revit.UI
{
  /// <summary>
  /// Represents a dockable pane.
  /// </summary>
  public partial class DockablePane : IDisposable
  {
    /// <summary>
    /// Construction with proxy.
    /// </summary>
    /// <param name="proxy">The proxy to be set.</param>
    internal DockablePane(object proxy)
    {
      // A proxy of the wrong type leaves m_proxy null, and IsValidObject then throws
      // NullReferenceException.
      m_proxy = proxy as DockablePaneProxy;
    }
    
    /// <summary>
    /// Copy constructor
    /// </summary>
    /// <param name="other">The other instance of the DockablePane to copy values from.</param>
    public DockablePane(DockablePane other)
    {
      // other is handed straight to Module1; no null check happens here.
      m_proxy = Module1.CreateDockablePaneProxy(other);
    }

    /// <summary>
    /// Constructor
    /// </summary>
    /// <param name="id">The DockablePaneId to associate with the DockablePane.</param>
    public DockablePane(DockablePaneId id)
    {
      // Builds a wrapper for an id without checks. GetDockablePane checks first that the pane is
      // registered and created.
      m_proxy = Module1.CreateDockablePaneProxy(id);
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
        DockablePaneProxy proxy = m_proxy;
        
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
        return getProxyAsDockablePaneProxy().IsValidObject;
      }
    }

    #region Internal members
    
    internal DockablePaneProxy m_proxy;

    internal DockablePaneProxy getProxy()
    {
      return m_proxy;
    }
    internal DockablePaneProxy getProxyAsDockablePaneProxy()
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
