/*
 * Single-event data for a fabrication part browser change. It stores the proxy after an as cast to
 * its own proxy type and casts it back the same way when asked.
 */
using Autodesk.Revit.DB.Events;
using Autodesk.Revit.Proxy.UI.Events;

#nullable disable
namespace Autodesk.Revit.UI.Events;

public class FabricationPartBrowserChangedEventArgs : RevitAPISingleEventArgs
{
  internal FabricationPartBrowserChangedEventArgs(object proxy)
    : base((proxy as FabricationPartBrowserChangedEventArgsProxy))
  {
  }

  internal FabricationPartBrowserChangedEventArgsProxy getProxyAsFabricationPartBrowserChangedEventArgsProxy()
  {
    return getProxy() as FabricationPartBrowserChangedEventArgsProxy;
  }
}
