/*
 * Adds a GalnoRel ribbon tab with four buttons and routes each button press to an action.
 * Settings, Home and Website are handed to Communication. The assistant button finds the dock pane
 * plugin by id, loads it on first use, and flips whether it is shown.
 */
using GalnoRel.Plugin.Common;

using Autodesk.Navisworks.Api;
using Autodesk.Navisworks.Api.DocumentParts;
using Autodesk.Navisworks.Api.Plugins;

using Document = Autodesk.Navisworks.Api.Document;
using Point = Autodesk.Navisworks.Api.Point;

namespace GalnoRel
{
    /// <summary>
    /// Each Command id declared below must equal a case label in ExecuteCommand. A name with no
    /// matching case falls through the switch, does nothing, and still returns 0.
    /// </summary>
    [PluginAttribute("GalnoRel.CommandHandler",
                          "CADL",
                          DisplayName = "GalnoRel Toolbar Management")]
    [RibbonLayout("CustomRibbon.xaml")]
    [RibbonTab("ID_GalnoRel", DisplayName = "GalnoRel")]
    [Command("GalnoRel_ShowApplicationCommand",
        DisplayName = "Toggle Assistant",
        ToolTip = "Launches the GalnoRel Application to monitor commands and provide assistance.",
        Icon = "GalnoRel16.ico",
        LargeIcon = "GalnoRel32.ico",
        CanToggle = false)]
    [Command("GalnoRel_HomeCommand",
        DisplayName = "Home",
        ToolTip = "Opens the GalnoRel Home Screen",
        Icon = "Home16.png",
        LargeIcon = "Home32.png",
        CanToggle = false)]
    [Command("GalnoRel_WebsiteCommand",
        DisplayName = "Open Website",
        ToolTip = "Opens the GalnoRel Website",
        Icon = "Website16.png",
        LargeIcon = "Website32.png",
        CanToggle = false)]
    [Command("GalnoRel_SettingsCommand",
        DisplayName = "Settings",
        ToolTip = "Opens the GalnoRel Settings Dialog",
        Icon = "Settings16.png",
        LargeIcon = "Settings32.png",
        CanToggle = false)]
    public class CommandHandler : CommandHandlerPlugin
    {
        public override int ExecuteCommand(string name, params string[] parameters)
        {
            switch (name)
            {
                case "GalnoRel_SettingsCommand":
                    {
                        Communication.ShowSettings();
                        break;
                    }
                case "GalnoRel_HomeCommand":
                    {
                        Communication.ShowHome();
                        break;
                    }
                case "GalnoRel_WebsiteCommand":
                    {
                        Communication.ShowWebsite();
                        break;
                    }
                case "GalnoRel_ShowApplicationCommand":
                    {
                        // The id passed here must equal the registered id of the pane plugin. If
                        // no plugin has that id, the lookup returns null and the button does
                        // nothing.
                        PluginRecord dockPanePluginRecord = Autodesk.Navisworks.Api.Application.Plugins.FindPlugin("GalnoRel.PanePlugin.CADL");
                        // The type test also rejects a record of some other plugin kind. A
                        // disabled record is skipped too, so pressing the button has no visible
                        // effect.
                        if (dockPanePluginRecord != null && dockPanePluginRecord is DockPanePluginRecord)
                        {
                            if (dockPanePluginRecord.IsEnabled)
                            {
                                // The pane is loaded only on the first toggle. Until LoadPlugin
                                // runs, LoadedPlugin stays null.
                                if (dockPanePluginRecord.LoadedPlugin == null)
                                {
                                    dockPanePluginRecord.LoadPlugin();
                                }

                                // The as-cast gives null when the loaded plugin is not a
                                // DockPanePlugin or loading left nothing, and the null check below
                                // guards against this.
                                DockPanePlugin dockPanePlugin = dockPanePluginRecord.LoadedPlugin as DockPanePlugin;

                                if (dockPanePlugin != null)
                                {
                                    // The button alternates the pane: a hidden pane becomes
                                    // visible, and a visible pane becomes hidden.
                                    dockPanePlugin.Visible = !dockPanePlugin.Visible;
                                }
                            }
                        }
                        break;
                    }
            }


            // Every command name, handled or not, returns the same value.
            return 0;
        }
    }
}
