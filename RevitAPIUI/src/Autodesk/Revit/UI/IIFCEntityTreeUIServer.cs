namespace Autodesk.Revit.UI
{
  using Autodesk.Revit.DB.ExternalService;

  /// <summary>
  /// Interface define an external service for managing model.
  /// </summary>
  public interface IIFCEntityTreeUIServer : Autodesk.Revit.DB.ExternalService.IExternalServer
  {
    /// <summary>
    /// Show a dialog which contains all necessary controllers to manipulate the evolved model.
    /// </summary>
    /// <param name="data">Data structure indicating necessary information to evolve the designated model.</param>
    /// <returns>True if the dialog is successfully shown (could be modal/modeless), otherwise False.</returns>
    bool ShowDialog(IFCExternalServiceUIData data);
  }
}
