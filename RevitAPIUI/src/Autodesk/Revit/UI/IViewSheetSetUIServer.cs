namespace Autodesk.Revit.UI
{
  using Autodesk.Revit.DB;
  using Autodesk.Revit.DB.ExternalService;

  /// <summary>
  /// Interface defining an external service which shows the UI for view and sheet sets.
  /// </summary>
  internal interface IViewSheetSetUIServer : IExternalServer
  {
    /// <summary>
    /// Shows the view and sheet set dialog.
    /// </summary>
    /// <param name="document">The document.</param>
    /// <param name="data">The data for the dialog.</param>
    /// <returns>True if the dialog is successfully shown, otherwise False.</returns>
    bool ShowDialog(Document document, ViewSheetSetUIData data);
  }
}
