namespace Autodesk.Revit.UI
{
  /// <summary>
  /// Represents the result of the item selection dialog.
  /// </summary>
  public enum ItemSelectionDialogResult
  {
    /// <summary>
    /// The item selection is confirmed in dialog.
    /// </summary>
    Confirmed,

    /// <summary>
    /// The dialog is canceled.
    /// </summary>
    Canceled
  };
}
