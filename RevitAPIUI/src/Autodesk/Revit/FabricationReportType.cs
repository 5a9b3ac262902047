/*
 * Lists the kinds of fabrication report or print; every member takes an implicit value.
 */
namespace Autodesk.Revit
{
  /// <summary>
  /// The type of fabrication report.
  /// </summary>
  internal enum FabricationReportType
  {
    /// <summary>
    /// Unknown is 0 and each later member adds one, so LinearNestReportPrint is 16; inserting or
    /// reordering members shifts these numbers.
    /// </summary>
    Unknown,
    NestPrint,
    ItemReportPrint,
    PartLabelPrint,
    NestReportPrint,
    PartReportPrint,
    MachineUseReportPrint,
    OversizedLabelPrint,
    ItemLabelPrint,
    ItemWorksheetPrint,
    NestLabelPrint,
    DecoilerLabelPrint,
    AirturnLabelPrint,
    PartWorksheetPrint,
    AncillaryReportPrint,
    DrawableWorksheetPrint,
    LinearNestReportPrint
  }
}
