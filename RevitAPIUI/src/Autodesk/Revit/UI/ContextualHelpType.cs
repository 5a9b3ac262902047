namespace Autodesk.Revit.UI
{
  /// <summary>
  /// The type of help that is going to show with when clicks the help button.
  /// </summary>
  public enum ContextualHelpType
  {
    /// <summary>
    /// No ContextualHelp.
    /// </summary>
    None,
    /// <summary>
    /// The contextId is passed to the Help File
    /// </summary>
    ContextId,
    /// <summary>
    /// The help file URL directly
    /// </summary>
    Url,
    /// <summary>
    /// The help file path directly
    /// </summary>
    ChmFile
  }
}
