/*
 * Single-event data for a selection change. The proxy is narrowed with as to
 * SelectionChangedEventArgsProxy when stored and when retrieved.
 */
using Autodesk.Revit.DB.Events;
using Autodesk.Revit.Proxy.UI.Events;

#nullable disable
namespace Autodesk.Revit.UI.Events;

public class SelectionChangedEventArgs : RevitAPISingleEventArgs
{
  internal SelectionChangedEventArgs(object proxy)
    : base((object) (proxy as SelectionChangedEventArgsProxy))
  {
  }

  internal SelectionChangedEventArgsProxy getProxyAsSelectionChangedEventArgsProxy()
  {
    return this.getProxy() as SelectionChangedEventArgsProxy;
  }
}
