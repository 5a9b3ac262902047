/*
 * Document post-event data for an activated view, derived from RevitAPIPostDocEventArgs. It wraps
 * a proxy that is cast to ViewActivatedEventArgsProxy when stored and when read.
 */
using Autodesk.Revit.DB.Events;
using Autodesk.Revit.Proxy.UI.Events;

#nullable disable
namespace Autodesk.Revit.UI.Events;

public class ViewActivatedEventArgs : RevitAPIPostDocEventArgs
{
  internal ViewActivatedEventArgs(object proxy)
    : base((object) (proxy as ViewActivatedEventArgsProxy))
  {
  }

  internal ViewActivatedEventArgsProxy getProxyAsViewActivatedEventArgsProxy()
  {
    return this.getProxy() as ViewActivatedEventArgsProxy;
  }
}
