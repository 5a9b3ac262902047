/*
 * Specializes DialogBoxShowingEventArgs for message boxes. The proxy is cast to
 * MessageBoxShowingEventArgsProxy before reaching the base constructor and when read back.
 */
using Autodesk.Revit.Proxy.UI.Events;

#nullable disable
namespace Autodesk.Revit.UI.Events;

public class MessageBoxShowingEventArgs : DialogBoxShowingEventArgs
{
  internal MessageBoxShowingEventArgs(object proxy)
    : base(proxy as MessageBoxShowingEventArgsProxy)
  {
  }

  internal MessageBoxShowingEventArgsProxy getProxyAsMessageBoxShowingEventArgsProxy()
  {
    return getProxy() as MessageBoxShowingEventArgsProxy;
  }
}
