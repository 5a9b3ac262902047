using System.Runtime.CompilerServices;

using Autodesk.Revit.Proxy.UI.Events;
using Autodesk.Revit.DB;

namespace Autodesk.Revit.UI.Events
{
	/// <summary>
	/// This event argument is generated when a command is executed via a RevitCommandId.
	/// </summary>
  public class ExecutedEventArgs : CommandEventArgs
  {
    /// <summary>
    /// A proxy of another type reaches the base as null, and getProxyAsExecutedEventArgsProxy then
    /// returns null.
    /// </summary>
    internal ExecutedEventArgs(object proxy):base(proxy as ExecutedEventArgsProxy)
    {
    }

    internal ExecutedEventArgsProxy getProxyAsExecutedEventArgsProxy()
    {
      return base.getProxy() as ExecutedEventArgsProxy;
    }
	}
}
