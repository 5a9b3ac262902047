/*
 * Offers the pane toggle as an add-in with no menu location, separate from the ribbon command. It
 * refuses to run under Automation. Otherwise it finds the pane plugin record, loads the plugin if
 * needed, and inverts its Visible flag.
 */
using System;
using Autodesk.Navisworks.Api;
using Autodesk.Navisworks.Api.Plugins;

namespace GalnoRel
{
    [PluginAttribute("GalnoRel.DockPaneAddin", 
                     "CADL", 
                     ToolTip = "GalnoRel Interactive Help", 
                     DisplayName = "GalnoRel",
                     SupportsIsSelfEnabled = true)]
    [AddInPluginAttribute(AddInLocation.None, CanToggle = true)]
    
    public class DockPaneAddin : AddInPlugin
    {
        public override int Execute(params string[] parameters)
        {
            // Under Automation, the method throws InvalidOperationException before touching the
            // pane, so the caller must handle that exception.
            if (Autodesk.Navisworks.Api.Application.IsAutomated)
            {
                throw new System.InvalidOperationException("Invalid when running using Automation");
            }
            PluginRecord dockPanePluginRecord = Autodesk.Navisworks.Api.Application.Plugins.FindPlugin("GalnoRel.PanePlugin.CADL");
            // A missing, wrongly typed or disabled record leaves the pane unchanged, and the
            // method still returns 0.
            if (dockPanePluginRecord != null && dockPanePluginRecord is DockPanePluginRecord)
            {
                if (dockPanePluginRecord.IsEnabled)
                {
                    if (dockPanePluginRecord.LoadedPlugin == null)
                    {
                        // Loading happens only when nothing is loaded yet, so later calls reuse
                        // the same plugin instance.
                        dockPanePluginRecord.LoadPlugin();
                    }

                    DockPanePlugin dockPanePlugin = dockPanePluginRecord.LoadedPlugin as DockPanePlugin;

                    if (dockPanePlugin != null)
                    {
                        // Each call inverts the flag, so two calls in a row restore the original
                        // state.
                        dockPanePlugin.Visible = !dockPanePlugin.Visible;
                    }
                }
            }


            return 0;
        }
    }
}
