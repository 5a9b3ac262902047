/*
 * Pre-event data for formula editing. The proxy is cast to FormulaEditingEventArgsProxy on the way
 * in and again on the way out.
 */
using Autodesk.Revit.DB.Events;
using Autodesk.Revit.Proxy.UI.Events;

#nullable disable
namespace Autodesk.Revit.UI.Events;

public class FormulaEditingEventArgs : RevitAPIPreEventArgs
{
  internal FormulaEditingEventArgs(object proxy)
    : base((object) (proxy as FormulaEditingEventArgsProxy))
  {
  }

  internal FormulaEditingEventArgsProxy getProxyAsFormulaEditingEventArgsProxy()
  {
    return this.getProxy() as FormulaEditingEventArgsProxy;
  }
}
