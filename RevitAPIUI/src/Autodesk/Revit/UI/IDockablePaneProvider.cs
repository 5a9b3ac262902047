namespace Autodesk.Revit.UI
{
  using Autodesk.Revit.DB;
  /// <summary>
  /// An external application should provide an interface implementation of <see cref="IDockablePaneProvider"/>.
  /// </summary>
  /// <remarks>
  /// Revit UI Framework will set up a dockable pane by using the specific implementation. Application could 
  /// define content and styling of the dockable pane.
  /// </remarks>
  public interface IDockablePaneProvider
  {
    /// <summary>
    /// Application setup method for associated dockable pane.
    /// </summary>
    /// <param name="data">The data describing the dockable pane to set up.</param>
    void SetupDockablePane(DockablePaneProviderData data);
  }




  /// <summary>
  /// Specifies where dockable panes have been arranged.
  /// </summary>
  public enum DockPosition
  {
    /// <summary>
    /// The dockable pane is on the left side of the main window.
    /// </summary>
    Left = 59420,
    /// <summary>
    /// The dockable pane is on the right side of the main window.
    /// </summary>
    Right = 59421,
    /// <summary>
    /// The dockable pane is on the top of the main window.
    /// </summary>
    Top = 59419,
    /// <summary>
    /// The dockable pane is on the bottom of the main window.
    /// </summary>
    Bottom = 59422,
    /// <summary>
    /// The dockable pane is floating on the desktop window.
    /// </summary>
    Floating,
    /// <summary>
    /// The dockable pane is tabbed in somewhere in the main window.
    /// </summary>
    Tabbed
  }
}
