/*
 * Event data for a combo box drop-down opening. It has no members.
 */
#nullable disable
namespace Autodesk.Revit.UI.Events;

public class ComboBoxDropDownOpenedEventArgs : RibbonItemEventArgs
{
}
