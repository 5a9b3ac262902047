namespace Autodesk.Revit.UI
{
  /// <summary>
  /// The type of interaction with an editor.
  /// </summary>
  public enum EditorInteractionType
  {
    /// <summary>
    /// The editor is dismissed.
    /// </summary>
    Dismiss,

    /// <summary>
    /// The editor is kept alive.
    /// </summary>
    KeepAlive
  }
}
