using Autodesk.Windows;

namespace Autodesk.Revit.UI.Events
{
  /// <summary>
  /// Provides data that is relevant to the TextBox enter pressed event.
  /// </summary>
  public class TextBoxEnterPressedEventArgs : RibbonItemEventArgs
  {
    /// <summary>
    /// Constructor.
    /// </summary>
    public TextBoxEnterPressedEventArgs()
    {
    }
  }
}
