/*
 * Single-event data sent after project standards have been transferred. It wraps a proxy narrowed
 * to TransferredProjectStandardsEventArgsProxy, and a mismatched proxy type becomes null both when
 * stored and when read.
 */
using Autodesk.Revit.DB.Events;
using Autodesk.Revit.Proxy.UI.Events;

#nullable disable
namespace Autodesk.Revit.UI.Events;

public class TransferredProjectStandardsEventArgs : RevitAPISingleEventArgs
{
  internal TransferredProjectStandardsEventArgs(object proxy)
    : base((object) (proxy as TransferredProjectStandardsEventArgsProxy))
  {
  }

  internal TransferredProjectStandardsEventArgsProxy getProxyAsTransferredProjectStandardsEventArgsProxy()
  {
    return this.getProxy() as TransferredProjectStandardsEventArgsProxy;
  }
}
