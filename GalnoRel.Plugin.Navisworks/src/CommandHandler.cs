/*
 * Routes clicks on the GalnoRel ribbon buttons in Navisworks to GalnoRel actions. The class
 * attributes register the plugin, its ribbon layout and tab, and four commands. Navisworks then
 * calls ExecuteCommand with the id of the clicked command. Three commands hand off to
 * Communication, and the fourth finds the GalnoRel dock pane plugin, loads it if needed and flips
 * its visibility.
 */
using Autodesk.Navisworks.Api.Plugins;
using GalnoRel.Plugin.Common;

namespace GalnoRel
{
    [PluginAttribute("GalnoRel.CommandHandler", "TORVARA", DisplayName = "GalnoRel Toolbar Management")]
    [RibbonLayout("CustomRibbon.xaml")]
    [RibbonTab("ID_GalnoRel", DisplayName = "GalnoRel")]
    [Command("GalnoRel_ShowApplicationCommand", DisplayName = "Toggle Assistant", Icon = "GalnoRel16.ico", LargeIcon = "GalnoRel32.ico", ToolTip = "Launches the GalnoRel Application to monitor commands and provide assistance.", CanToggle = false)]
    [Command("GalnoRel_HomeCommand", DisplayName = "Home", Icon = "Home16.png", LargeIcon = "Home32.png", ToolTip = "Opens the GalnoRel Home Screen", CanToggle = false)]
    [Command("GalnoRel_WebsiteCommand", DisplayName = "Open Website", Icon = "Website16.png", LargeIcon = "Website32.png", ToolTip = "Opens the GalnoRel Website", CanToggle = false)]
    [Command("GalnoRel_SettingsCommand", DisplayName = "Settings", Icon = "Settings16.png", LargeIcon = "Settings32.png", ToolTip = "Opens the GalnoRel Settings Dialog", CanToggle = false)]
    public class CommandHandler : CommandHandlerPlugin
    {

        /// <summary>
        /// Method handler to perform invocation of the specified commands
        /// </summary>
        public override int ExecuteCommand(string name, params string[] parameters)
        {
            // Each case string must match a Command attribute id exactly; any other name falls to
            // default and does nothing.
            switch (name)
            {
                case "GalnoRel_SettingsCommand":
                    Communication.ShowSettings();
                    break;

                case "GalnoRel_HomeCommand":
                    Communication.ShowHome();
                    break;

                case "GalnoRel_WebsiteCommand":
                    Communication.ShowWebsite();
                    break;

                case "GalnoRel_ShowApplicationCommand":
                    // Looks up the pane's plugin record by its full id, the plugin name joined to
                    // the "TORVARA" developer id.
                    PluginRecord palette = Autodesk.Navisworks.Api.Application.Plugins.FindPlugin("GalnoRel.PanePlugin.TORVARA");
                    // A missing record, a disabled one or one that is not a dock pane skips the
                    // toggle silently.
                    if (palette != null && palette is DockPanePluginRecord && palette.IsEnabled)
                    {
                        // LoadedPlugin stays null until the plugin is loaded, so the first click
                        // loads it before the cast below.
                        if (palette.LoadedPlugin == null) palette.LoadPlugin();
                        DockPanePlugin palettePlugin = palette.LoadedPlugin as DockPanePlugin;
                        // Each click inverts visibility: a shown pane is hidden and a hidden one
                        // is shown.
                        if (palettePlugin != null) palettePlugin.Visible = !palettePlugin.Visible;
                    }
                    break;

                default:
                    break;
            }

            // Returns 0 for every name, including unrecognised ones.
            return 0;
        }
    }
}
