namespace Autodesk.Revit.UI
{
  using Autodesk.Revit.DB;

  /// <summary>
  /// The advanced internal functionality of Revit external drop handlers.
  /// </summary>
  /// <remarks>
  /// An IControllableDropHandler interface is an external class that allows the developer to perform operations after the objects passed to the class are dropped onto and processed by the application.
  /// In addition to drag-drop, this extended interface supports the handling of the copy-paste "paste" event.
  /// </remarks>
  public interface IControllableDropHandler : IDropHandler
  {
    /// <summary>
    /// Predicate action to control execution of a custom dropping action which supports Ribbon/Shortcut "Paste To Active View" command.
    /// </summary>
    /// <param name="document">The current active document.</param>
    /// <param name="data">Dragging/pasting object.</param>
    /// <param name="dropViewId">The active view for the drop event.</param>
    /// <returns>True if the custom drop action can be executed by the current active window; false otherwise.</returns>
    bool CanExecute(UIDocument document, object data, ElementId dropViewId);
  }
}
