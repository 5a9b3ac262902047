/*
 * Event data for a combo box drop-down closing. It adds no members.
 */
#nullable disable
namespace Autodesk.Revit.UI.Events;

public class ComboBoxDropDownClosedEventArgs : RibbonItemEventArgs
{
}
