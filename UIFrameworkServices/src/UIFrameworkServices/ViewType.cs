/*
 * View kinds with explicit numbers; 5 and 6 are unused, and the hex notes from Host_By_Link_View
 * onward repeat each decimal value.
 */
namespace UIFrameworkServices
{
    public enum ViewType
    {
        Geom_View = 0,
        Html_View = 1,
        Grid_View = 2,
        Explorer_View = 3,
        System_Navigator_View = 4,
        RebarShape_Browser_View = 7,
        Properties_Palette_View = 8,
        PanelSchedule_Instance_View = 9,
        Host_By_Link_View = 10, // 0x0000000A
        Generic_Docking_View = 11, // 0x0000000B
        System_Schedule_View = 12, // 0x0000000C
        Startup_View = 13  // 0x0000000D
    }
}
