namespace Autodesk.Revit.UI
{
  /// <summary>
  /// The type of object being double clicked for actions.
  /// </summary>
  public enum DoubleClickTarget
  {
    /// <summary>
    /// Family instance or system family instance (e.g. Wall, floor)
    /// </summary>
    Family,

    /// <summary>
    /// The component may be a sketched element (e.g. Revolution)
    /// </summary>
    SketchedElement,

    /// <summary>
    /// View placed on a sheet
    /// </summary>
    ViewOnSheet,

    /// <summary>
    /// Assembly
    /// </summary>
    Assembly,

    /// <summary>
    /// Group
    /// </summary>
    Group,

    /// <summary>
    /// Component stairs
    /// </summary>
    ComponentStairs,

    /// <summary>
    /// Area outside a view on a sheet
    /// </summary>
    OutsideViewOnSheet
  };
}
