namespace Autodesk.Revit.UI
{
  /// <summary>
  /// Double clicking action for customizable element.
  /// </summary>
  public enum DoubleClickAction
  {
    /// <summary>
    /// Client knows that double clicking action defers to other services when the return value is this item.
    /// </summary>
    NoAction,

    /// <summary>
    /// Edit current family.
    /// </summary>
    EditFamily,

    /// <summary>
    /// Edit type.
    /// </summary>
    EditType,

    /// <summary>
    /// Enter into in-place edit mode.
    /// </summary>
    EnterEditMode = 4,

    /// <summary>
    /// Deactivate view.
    /// </summary>
    DeactivateView = 5,

    /// <summary>
    /// Activate view.
    /// </summary>
    ActivateView = 3
  };
}
