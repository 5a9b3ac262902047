/*
 * Single-event data for a dockable frame's visibility change. The incoming proxy passes through an
 * as cast to DockableFrameVisibilityChangedEventArgsProxy, and the getter repeats that cast,
 * returning null on mismatch.
 */
using Autodesk.Revit.DB.Events;
using Autodesk.Revit.Proxy.UI.Events;

#nullable disable
namespace Autodesk.Revit.UI.Events;

public class DockableFrameVisibilityChangedEventArgs : RevitAPISingleEventArgs
{
  internal DockableFrameVisibilityChangedEventArgs(object proxy)
    : base((object) (proxy as DockableFrameVisibilityChangedEventArgsProxy))
  {
  }

  internal DockableFrameVisibilityChangedEventArgsProxy getProxyAsDockableFrameVisibilityChangedEventArgsProxy()
  {
    return this.getProxy() as DockableFrameVisibilityChangedEventArgsProxy;
  }
}
