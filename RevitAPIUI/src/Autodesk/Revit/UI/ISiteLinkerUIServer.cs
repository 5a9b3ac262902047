namespace Autodesk.Revit.UI
{
  using System;
  using Autodesk.Revit.DB;
  using Autodesk.Revit.DB.ExternalService;

  /// <summary>
  /// Interface defining an external service which shows the UI for linking site data.
  /// </summary>
  internal interface ISiteLinkerUIServer : IExternalServer
  {
    /// <summary>
    /// Get the database service Id that this UI server works with.
    /// </summary>
    /// <returns>The database service Id that this UI server works with.</returns>
    Guid GetDBServerId();

    /// <summary>
    /// Shows the link dialog.
    /// </summary>
    /// <param name="document">The document.</param>
    /// <param name="popSignin">Whether a sign-in prompt may be shown.</param>
    /// <param name="data">The data for the link dialog.</param>
    /// <returns>True if the dialog is successfully shown, otherwise False.</returns>
    bool ShowLinkDlg(Document document, bool popSignin, SiteLinkerUIData data);
  }
}
