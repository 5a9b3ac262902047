/*
 * Each static method fetches the main window info from Module1, passes it to a per-pane getter,
 * reads the single byte at the returned address and reports true when that byte is nonzero. The U1
 * attribute makes the bool cross to native callers as one byte.
 */
using System.Runtime.InteropServices;
using System.Diagnostics.CodeAnalysis;

namespace UIFrameworkServices
{
	public class DockPaneService
	{
        [return: MarshalAs(UnmanagedType.U1)]
        public static unsafe bool displayProjectBrowser()
        {
            // The getter's result is dereferenced directly, so it has to be a valid non-null
            // address; any nonzero byte counts as the pane being displayed.
            return *(byte*)Module1.getDisplayProjectBrowser(Module1.getMainWindowInfo()) != 0;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public static unsafe bool displaySystemNavigator()
        {
            return *(byte*)Module1.getDisplaySystemNavigator(Module1.getMainWindowInfo()) != 0;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public static unsafe bool displayPropertiesPalette()
        {
            return *(byte*)Module1.getDisplayPropertiesPalette(Module1.getMainWindowInfo()) != 0;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public static unsafe bool displayFabricationPartBrowser()
        {
            return *(byte*)Module1.getDisplayFabricationPartBrowser(Module1.getMainWindowInfo()) != 0;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public static unsafe bool displayPnIdModelerBrowser()
        {
            return *(byte*)Module1.getDisplayPnIdModelerBrowser(Module1.getMainWindowInfo()) != 0;
        }
    }
}
