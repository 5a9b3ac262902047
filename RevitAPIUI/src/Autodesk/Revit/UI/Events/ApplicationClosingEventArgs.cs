/*
 * Event data for the application closing, derived from RevitAPIPreEventArgs. The proxy is narrowed
 * with as, so any other proxy type reaches the base as null.
 */
using Autodesk.Revit.DB.Events;
using Autodesk.Revit.Proxy.UI.Events;

#nullable disable
namespace Autodesk.Revit.UI.Events;

public class ApplicationClosingEventArgs : RevitAPIPreEventArgs
{
  internal ApplicationClosingEventArgs(object proxy)
    : base((proxy as ApplicationClosingEventArgsProxy))
  {
  }

  internal ApplicationClosingEventArgsProxy getProxyAsApplicationClosingEventArgsProxy()
  {
    return getProxy() as ApplicationClosingEventArgsProxy;
  }
}
