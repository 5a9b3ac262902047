/*
 * Declares an internal type with no members, fields or behavior.
 */
namespace Autodesk.Revit.UI
{
    internal class RevitManagedAppStartupAgency
    {
    }
}
