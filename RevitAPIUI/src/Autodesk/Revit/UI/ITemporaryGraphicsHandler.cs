namespace Autodesk.Revit.UI
{
  using System;
  using Autodesk.Revit.DB;
  using Autodesk.Revit.DB.ExternalService;
  /// <summary>
  /// Interface defining an external service which used to handle temporary graphics on behave of external application.
  /// </summary>
  /// <remarks>
  /// An external application can implement this interface to receive mouse click events occurred on
  /// temporary graphics within the Revit graphics area.
  /// </remarks>
  public interface ITemporaryGraphicsHandler : IExternalServer
  {
    /// <summary>
    /// Action probe and process method on a mouse click event.
    /// </summary>
    /// <param name="data">Data instance encapsulating transient information describing temporary graphics and its current state.</param>
    void OnClick(TemporaryGraphicsCommandData data);
  }
}
