/*
 * Pre-event data for a dialog box about to show. The proxy is cast to
 * DialogBoxShowingEventArgsProxy when stored and again when read.
 */
using Autodesk.Revit.DB.Events;
using Autodesk.Revit.Proxy.UI.Events;

#nullable disable
namespace Autodesk.Revit.UI.Events;

public class DialogBoxShowingEventArgs : RevitAPIPreEventArgs
{
  internal DialogBoxShowingEventArgs(object proxy)
    : base((proxy as DialogBoxShowingEventArgsProxy))
  {
  }

  internal DialogBoxShowingEventArgsProxy getProxyAsDialogBoxShowingEventArgsProxy()
  {
    return getProxy() as DialogBoxShowingEventArgsProxy;
  }
}
