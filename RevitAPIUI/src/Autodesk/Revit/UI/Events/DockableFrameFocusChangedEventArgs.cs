/*
 * Single-event data for a dockable frame's focus change. The proxy is narrowed to
 * DockableFrameFocusChangedEventArgsProxy when stored and again when read, and a mismatched type
 * yields null.
 */
using Autodesk.Revit.DB.Events;
using Autodesk.Revit.Proxy.UI.Events;

#nullable disable
namespace Autodesk.Revit.UI.Events;

public class DockableFrameFocusChangedEventArgs : RevitAPISingleEventArgs
{
  internal DockableFrameFocusChangedEventArgs(object proxy)
    : base((object) (proxy as DockableFrameFocusChangedEventArgsProxy))
  {
  }

  internal DockableFrameFocusChangedEventArgsProxy getProxyAsDockableFrameFocusChangedEventArgsProxy()
  {
    return this.getProxy() as DockableFrameFocusChangedEventArgsProxy;
  }
}
