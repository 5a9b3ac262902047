/*
 * Document pre-event data for a view about to activate. The proxy is narrowed to
 * ViewActivatingEventArgsProxy at construction and again by its getter.
 */
using Autodesk.Revit.DB.Events;
using Autodesk.Revit.Proxy.UI.Events;

#nullable disable
namespace Autodesk.Revit.UI.Events;

public class ViewActivatingEventArgs : RevitAPIPreDocEventArgs
{
  internal ViewActivatingEventArgs(object proxy)
    : base((object) (proxy as ViewActivatingEventArgsProxy))
  {
  }

  internal ViewActivatingEventArgsProxy getProxyAsViewActivatingEventArgsProxy()
  {
    return this.getProxy() as ViewActivatingEventArgsProxy;
  }
}
