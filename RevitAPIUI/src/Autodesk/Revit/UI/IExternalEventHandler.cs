namespace Autodesk.Revit.UI
{
  using System.Windows;

  /// <summary>
  /// IExternalEventHandler allows a C# .NET AddIn to receive a callback within Revit's
  /// main thread.  This is the preferred way for AddIns with modeless dockable
  /// UI to use the Autodesk.Revit.DB API.
  /// </summary>
  public interface IExternalEventHandler
  {
    /// <summary>
    /// Called from the Revit main thread execution context.
    /// </summary>
    /// <remarks>
    /// This method is called when Revit is ready to process a task 
    /// registered from another modeless context. It provides an 
    /// API context to the external application.
    /// </remarks>
    /// <param name="app">The entry point to Revit's UI</param>
    void Execute(UIApplication app); 

    /// <summary>
    /// Returns the name of the external event handler.
    /// </summary>
    /// <returns>The name identifying the handler.</returns>
    string GetName();
  }
}
