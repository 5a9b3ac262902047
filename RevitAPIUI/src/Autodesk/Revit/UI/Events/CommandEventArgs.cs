using System.Runtime.CompilerServices;

using Autodesk.Revit.DB.Events;
using Autodesk.Revit.Proxy.UI.Events;

namespace Autodesk.Revit.UI.Events
{
	/// <summary>
	/// This event argument is generated when a command is executed via a RevitCommandId.
	/// </summary>
  public class CommandEventArgs : RevitEventArgs
  {
    /// <summary>
    /// The as-cast hands null to the base when the proxy is not a CommandEventArgsProxy; nothing is
    /// raised here.
    /// </summary>
    internal CommandEventArgs(object proxy):base(proxy as CommandEventArgsProxy)
    {
    }

    internal CommandEventArgsProxy getProxyAsCommandEventArgsProxy()
    {
      // Returns null when the stored proxy is missing or of another type.
      return base.getProxy() as CommandEventArgsProxy;
    }

	}
}
