namespace Autodesk.Revit.UI
{
  using Autodesk.Revit.DB;
  /// <summary>
  /// Provides API access to external command options controlling ribbon item availability.
  /// </summary>
  /// <remarks>
  /// <para>The IExternalCommandAvailability interface enables external applications to control 
  /// external command availability.</para>
  /// </remarks>
  public interface IExternalCommandAvailability
  {
    /// <summary>
    /// Implements the conditions of external command availability.
    /// </summary>
    /// <param name="applicationData">The application for accessing current application states and actions.</param>
    /// <param name="selectedCategories">The set of pre-selected categories for current active document 
    /// before this command is invoked.</param>
    /// <returns>If command is available the result is true, otherwise returns false.</returns>
    bool IsCommandAvailable(UIApplication applicationData, CategorySet selectedCategories);
  }
}
