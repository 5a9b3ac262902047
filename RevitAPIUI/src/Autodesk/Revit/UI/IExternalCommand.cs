namespace Autodesk.Revit.UI
{
  using Autodesk.Revit.DB;
  using System.Runtime.InteropServices;

  /// <summary>
  /// The IExternalCommand interface enables external applications to add commands to the Revit user interface as
  /// Revit User Interface Extensions. 
  /// </summary>
  /// <remarks>
  /// External command type implementing the interface must have a constructor with no parameters defined.
  /// </remarks>
  public interface IExternalCommand
  {
    /// <summary>
    /// Implements the actions of the Revit ribbon command.
    /// </summary>
    /// <param name="commandData">An object that is passed to the external application 
    /// which contains data related to the command, 
    /// such as the application object and active view.</param>
    /// <param name="message">A message that can be set by the external application 
    /// which will be displayed if the result is set to Cancel or Failed.</param>
    /// <param name="elements">A set of elements to be highlighted in red 
    /// if the result is set to Cancel or Failed.</param>
    /// <returns>The execution result.</returns>
    Result Execute(ExternalCommandData commandData, [In, Out] ref string message, [In, Out] ElementSet elements);
  }
}
