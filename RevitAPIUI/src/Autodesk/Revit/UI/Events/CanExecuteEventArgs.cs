using System.Runtime.CompilerServices;

using Autodesk.Revit.Proxy.UI.Events;

namespace Autodesk.Revit.UI.Events
{
	/// <summary>
	/// This event argument is generated to check if a command is enabled when a command is executed via a RevitCommandId.
	/// </summary>
  public class CanExecuteEventArgs : CommandEventArgs
  {
    /// <summary>
    /// A proxy of another type reaches the base as null, and getProxyAsCanExecuteEventArgsProxy
    /// then returns null.
    /// </summary>
    internal CanExecuteEventArgs(object proxy):base(proxy as CanExecuteEventArgsProxy)
    {
    }

    internal CanExecuteEventArgsProxy getProxyAsCanExecuteEventArgsProxy()
    {
      return base.getProxy() as CanExecuteEventArgsProxy;
    }
  }
}
