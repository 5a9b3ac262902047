/*
 * Pre-event data for idling. It wraps an IdlingEventArgsProxy and returns null when the stored
 * proxy is another type.
 */
using Autodesk.Revit.DB.Events;
using Autodesk.Revit.Proxy.UI.Events;

#nullable disable
namespace Autodesk.Revit.UI.Events;

public class IdlingEventArgs : RevitAPIPreEventArgs
{
  internal IdlingEventArgs(object proxy)
    : base((object) (proxy as IdlingEventArgsProxy))
  {
  }

  internal IdlingEventArgsProxy getProxyAsIdlingEventArgsProxy()
  {
    return this.getProxy() as IdlingEventArgsProxy;
  }
}
