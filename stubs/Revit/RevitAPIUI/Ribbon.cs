// Stands in for Revit's RevitAPIUI.dll: ContextualHelp as the add-in calls it (RevitAPIUI holds the ribbon classes).
namespace Autodesk.Revit.UI
{
    public class ContextualHelp
    {
        public ContextualHelp(ContextualHelpType helpType, string helpPath)
        {
        }
    }
}
