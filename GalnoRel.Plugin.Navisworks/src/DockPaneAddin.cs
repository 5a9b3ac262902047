/*
 * Add-in menu entry that toggles the same GalnoRel dock pane as the ribbon's Toggle Assistant
 * command, using the same lookup, lazy load and visibility flip.
 */
using System;
using Autodesk.Navisworks.Api.Plugins;

namespace GalnoRel
{
    [PluginAttribute("GalnoRel.DockPaneAddin", "TORVARA",
        DisplayName = "GalnoRel",
        ToolTip = "GalnoRel Interactive Help", SupportsIsSelfEnabled = true)]
    [AddInPluginAttribute(AddInLocation.AddIn, CanToggle = true)]
    public class DockPaneAddin : AddInPlugin
    {
        /// <summary>
        /// Method handler to perform invocation of the specified commands
        /// </summary>
        public override int Execute(params string[] parameters)
        {
            // Cannot show pane in automation mode.
            if (Autodesk.Navisworks.Api.Application.IsAutomated)
                throw new InvalidOperationException("Invalid when running using Automation");

            // This id and the steps below repeat CommandHandler's toggle, so a change to the pane
            // id must be made in both files.
            PluginRecord palette = Autodesk.Navisworks.Api.Application.Plugins.FindPlugin("GalnoRel.PanePlugin.TORVARA");
            if (palette != null && palette is DockPanePluginRecord && palette.IsEnabled)
            {
                if (palette.LoadedPlugin == null) palette.LoadPlugin();
                DockPanePlugin palettePlugin = palette.LoadedPlugin as DockPanePlugin;
                if (palettePlugin != null) palettePlugin.Visible = !palettePlugin.Visible;
            }

            // Returns 0 whether or not the pane was found; only automation mode ends in an
            // exception instead.
            return 0;
        }
    }
}
