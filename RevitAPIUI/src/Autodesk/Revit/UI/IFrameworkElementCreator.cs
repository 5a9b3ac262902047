namespace Autodesk.Revit.UI
{
  using System.Windows;

  /// <summary>
  /// Framework element is used by RevitUI system to create control elements whatsoever for dockable pane.
  /// </summary>
  public interface IFrameworkElementCreator
  {
    /// <summary>
    /// Revit UI system will call this method to create a valid framework element.
    /// </summary>
    /// <returns>The created element.</returns>
    FrameworkElement CreateFrameworkElement();
  }
}
