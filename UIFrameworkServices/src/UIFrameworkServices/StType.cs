/*
 * Names UI surfaces with explicit contiguous values, running from None at zero up to Canvas at 17,
 * so each surface maps to a fixed number.
 */
namespace UIFrameworkServices
{
    public enum StType
    {
        None = 0,
        StaticTab = 1,
        ContextualTab = 2,
        AppMenu = 3,
        QAT = 4,
        Help = 5,
        ViewControlBar = 6,
        NavBar = 7,
        ContextMenu = 8,
        ViewCube = 9,
        SteeringWheel = 10,
        StatusBar = 11,
        SnapCode = 12,
        RevitAPI = 13,
        TextEditor = 14,
        PropertiesPanel = 15,
        NewHome = 16,
        Canvas = 17
    }
}
