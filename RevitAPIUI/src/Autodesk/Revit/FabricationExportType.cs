namespace Autodesk.Revit
{
  /// <summary>
  /// The type of fabrication export.
  /// </summary>
  internal enum FabricationExportType
  {
    /// <summary>
    /// Item export.
    /// </summary>
    Item = 0,

    /// <summary>
    /// Ancillary export.
    /// </summary>
    Ancillary = 4,

    /// <summary>
    /// Linear nest export.
    /// </summary>
    LinearNest = 6
  }
}
