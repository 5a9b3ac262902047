/*
 * Specializes DialogBoxShowingEventArgs for task dialogs. The proxy is cast to
 * TaskDialogShowingEventArgsProxy before the base constructor and again in its getter.
 */
using Autodesk.Revit.Proxy.UI.Events;

#nullable disable
namespace Autodesk.Revit.UI.Events;

public class TaskDialogShowingEventArgs : DialogBoxShowingEventArgs
{
  internal TaskDialogShowingEventArgs(object proxy)
    : base(proxy as TaskDialogShowingEventArgsProxy)
  {
  }

  internal TaskDialogShowingEventArgsProxy getProxyAsTaskDialogShowingEventArgsProxy()
  {
    return getProxy() as TaskDialogShowingEventArgsProxy;
  }
}
