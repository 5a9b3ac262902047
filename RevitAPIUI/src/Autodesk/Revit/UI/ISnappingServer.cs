namespace Autodesk.Revit.UI
{
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.ExternalService;

  /// <summary>
  /// Defines an external service for acquiring geometry entities lying near to specific 3D point in linked files, on behalf of host document, in host document coordinate system.
  /// </summary>
  internal interface ISnappingServer : IExternalServer
  {
    /// <summary>
    /// Find snaps (objects) in linked documents near the <paramref name="snappingServiceData"/> point.
    /// </summary>
    /// <param name="snappingServiceData"><see cref="Autodesk.Revit.UI.SnappingServiceData"/></param>
    void FindSnaps(SnappingServiceData snappingServiceData);
  }
}
