namespace Autodesk.Revit.UI
{
  using Autodesk.Revit.DB;

  /// <summary>
  /// The IExternalApplication interface enables external applications to register UI changes in the application, including the ribbon, and also to activate frames, 
  /// such as dockable dialogs, at application startup.
  /// </summary>
  /// <remarks>
  /// External application type implementing the interface must have a constructor with no parameters defined.
  /// </remarks>
  public interface IExternalApplication
  {
    /// <summary>
    /// Called when Revit is starting, and before it fully enters the mode allowing actions.
    /// </summary>
    /// <param name="application">A handle to the application being started.</param>
    /// <returns>Return the status of the external application. 
    /// A result of Failed will prevent the external application from operating.</returns>
    Result OnStartup(UIControlledApplication application);
    /// <summary>
    /// Called when the main window of Revit is about to close, but before the user has actually exited the Autodesk Revit product.
    /// </summary>
    /// <param name="application">A handle to the application being shutdown.</param>
    /// <returns>Return the status after your own customizable method does shutting down.
    /// A result of Failed will log the failure, but otherwise be ignored as the closing has already been 
    /// committed and the return value cannot override that.</returns>
    Result OnShutdown(UIControlledApplication application);
  }
}
