using System.Runtime.CompilerServices;

using Autodesk.Revit.Proxy.UI.Events;


namespace Autodesk.Revit.UI.Events
{
	/// <summary>
	/// This event argument is generated when a command is about to execute via a RevitCommandId.
	/// </summary>
  public class BeforeExecutedEventArgs : CommandEventArgs
  {
    /// <summary>
    /// A proxy of another type reaches the base as null, and getProxyAsBeforeExecutedEventArgsProxy
    /// then returns null.
    /// </summary>
    internal BeforeExecutedEventArgs(object proxy):base(proxy as BeforeExecutedEventArgsProxy)
    {
    }

    internal BeforeExecutedEventArgsProxy getProxyAsBeforeExecutedEventArgsProxy()
    {
      return base.getProxy() as BeforeExecutedEventArgsProxy;
    }
  }
}
