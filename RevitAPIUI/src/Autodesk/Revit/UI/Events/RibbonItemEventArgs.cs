/*
 * A memberless EventArgs subclass that the combo box drop-down event data classes derive from.
 */
using System;

#nullable disable
namespace Autodesk.Revit.UI.Events;

public class RibbonItemEventArgs : EventArgs
{
}
