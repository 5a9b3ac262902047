/*
 * Document pre-event data sent before project standards are transferred, derived from
 * RevitAPIPreDocEventArgs. The proxy is cast to TransferringProjectStandardsEventArgsProxy at
 * construction and in its getter, giving null on mismatch.
 */
using Autodesk.Revit.DB.Events;
using Autodesk.Revit.Proxy.UI.Events;

#nullable disable
namespace Autodesk.Revit.UI.Events;

public class TransferringProjectStandardsEventArgs : RevitAPIPreDocEventArgs
{
  internal TransferringProjectStandardsEventArgs(object proxy)
    : base((object) (proxy as TransferringProjectStandardsEventArgsProxy))
  {
  }

  internal TransferringProjectStandardsEventArgsProxy getProxyAsTransferringProjectStandardsEventArgsProxy()
  {
    return this.getProxy() as TransferringProjectStandardsEventArgsProxy;
  }
}
