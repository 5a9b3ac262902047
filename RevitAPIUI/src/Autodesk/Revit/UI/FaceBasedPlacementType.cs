namespace Autodesk.Revit.UI
{
  /// <summary>
  /// The placement type for face based families.
  /// </summary>
  public enum FaceBasedPlacementType
  {
    /// <summary>
    /// The default placement.
    /// </summary>
    Default,

    /// <summary>
    /// Place on a vertical face.
    /// </summary>
    PlaceOnVerticalFace,

    /// <summary>
    /// Place on a face.
    /// </summary>
    PlaceOnFace,

    /// <summary>
    /// Place on a work plane.
    /// </summary>
    PlaceOnWorkPlane
  }
}
