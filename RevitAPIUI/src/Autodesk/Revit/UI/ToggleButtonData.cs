/*
 * Creation data for ToggleButton that adds argument checks on top of PushButtonData and builds the
 * button through its shared factory.
 */
using Autodesk.Revit;

namespace Autodesk.Revit.UI
{
    public class ToggleButtonData : PushButtonData
    {
        public ToggleButtonData(string name, string text)
            : base(name, text)
        {
        }

        public ToggleButtonData(string name, string text, string assemblyName, string className)
            : base(name, text, assemblyName, className)
        {
            // Both names are checked here, after the base constructor has already received them.
            Module1.VerifyStringArgumentNotEmpty(className, "className");
            Module1.VerifyStringArgumentNotEmpty(assemblyName, "assemblyName");
        }

        internal static ToggleButton createToggleButton(ToggleButtonData toggleButtonData, string parentId)
        {
            // Passes false to createButton. The result is cast with as, so anything other than a
            // ToggleButton comes back as null.
            return PushButtonData.createButton(toggleButtonData, false, parentId) as ToggleButton;
        }
    }
}
