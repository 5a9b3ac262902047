/*
 * Ribbon toggle button built on PushButton over a RibbonToggleButton item. The constructor marks
 * the item type as ToggleButton, and getToggleButton casts the stored ribbon item back to
 * RibbonToggleButton. The two setter overrides forward to PushButton only when the button already
 * has both an assembly name and a class name.
 */
using Autodesk.Revit.DB;
using Autodesk.Revit.Exceptions;
using Autodesk.Windows;

namespace Autodesk.Revit.UI
{
    public class ToggleButton : PushButton
    {
        internal ToggleButton(RibbonToggleButton item, string parentId)
            : base(item, parentId)
        {
            m_ItemType = RibbonItemType.ToggleButton;
        }

        internal RibbonToggleButton getToggleButton()
        {
            // Returns null if the stored item is not a RibbonToggleButton.
            return getRibbonItem() as RibbonToggleButton;
        }

        protected override void setAssemblyName(string assemblyName)
        {
            // Tests the current AssemblyName and ClassName, not the argument. A button that has
            // either of them empty throws InvalidOperationException on every change.
            if (!string.IsNullOrEmpty(AssemblyName) && !string.IsNullOrEmpty(ClassName))
            {
                base.setAssemblyName(assemblyName);
                return;
            }
            throw new InvalidOperationException(new FunctionId("E:\\Ship\\2023_px64\\Source\\API\\RevitAPIUI\\Objects\\APIRibbonToggleButton.cpp", 44, "Autodesk::Revit::UI::ToggleButton::setAssemblyName"), "Cannot set assembly name. The toggle button is not initialized with an external command.");
        }

        protected override void setClassName(string className)
        {
            // Uses the same guard as setAssemblyName before the class name may change.
            if (!string.IsNullOrEmpty(AssemblyName) && !string.IsNullOrEmpty(ClassName))
            {
                base.setClassName(className);
                return;
            }
            throw new InvalidOperationException(new FunctionId("E:\\Ship\\2023_px64\\Source\\API\\RevitAPIUI\\Objects\\APIRibbonToggleButton.cpp", 52, "Autodesk::Revit::UI::ToggleButton::setClassName"), "Cannot set class name. The toggle button is not initialized with an external command.");
        }
    }
}
