namespace Autodesk.Revit.UI
{
  using Autodesk.Revit.DB;

  /// <summary>
  /// An IDropHandler interface is an external class that allows the developer to perform operations after the objects passed to the class are dropped onto and processed by the application.
  /// </summary>
  /// <remarks>
  /// The <see href="Autodesk.Revit.UI.IDropHandler">IDropHandler</see> interface is an external application
  /// extension class that allows developers to perform operations after the objects passed to the class are dropped onto and processed by the application.
  /// For example, a Revit plug-in could install an IDropHandler to process a DWG file dropped in an active Revit document. From within the IDropHandler, you would
  /// have access to the drop data and you could use the Import from a DWG API to import the file into the Revit document.
  /// </remarks>
  public interface IDropHandler
  {
    /// <summary>
    /// Executes the external drop handler on the dropped object.
    /// </summary>
    /// <remarks>
    /// To further control behavior of which view the drop object will be placed, please implement the <see cref="IControllableDropHandler" /> interface.
    /// </remarks>
    /// <param name="document">The current active document.</param>
    /// <param name="data">Dropped object.</param>
    void Execute(UIDocument document, object data);

  }
}
