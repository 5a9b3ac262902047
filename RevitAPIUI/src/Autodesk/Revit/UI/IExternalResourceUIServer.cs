namespace Autodesk.Revit.UI
{
  using System;
  using System.Collections.Generic;
  using Autodesk.Revit.DB;
  using Autodesk.Revit.DB.ExternalService;

  /// <summary>
  /// Interface for UI dialog to communicate with external resources.
  /// </summary>
  /// <remarks>
  /// Client should implement this interface to communicate with external resources browser UI.
  /// </remarks>
  public interface IExternalResourceUIServer : IExternalServer
  {
    /// <summary>
    /// Get the database service Id that this UI server works with.
    /// </summary>
    /// <returns>The database service Id that this UI server works with.</returns>
    Guid GetDBServerId();

    /// <summary>
    /// Handle the loaded resource result.
    /// </summary>
    /// <param name="document">The document.</param>
    /// <param name="loadData">The data for loaded resources.</param>
    void HandleLoadResourceResults(Document document, IList<ExternalResourceLoadData> loadData);

    /// <summary>
    /// Handle the user selecting the browsing item result.
    /// </summary>
    /// <param name="resultType">The processed result type of the selecting item.</param>
    /// <param name="browsingItemPath">The user selecting resource item path.</param>
    void HandleBrowseResult(ExternalResourceUIBrowseResultType resultType, string browsingItemPath);
  }
}
