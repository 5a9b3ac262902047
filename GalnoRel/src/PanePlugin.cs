/*
 * Hosts a palette in a dockable pane and tells it which ribbon command the user is hovering over
 * or running. CreateControlPane sets the product and version on Communication, builds the
 * PalleteHost and subscribes to the ribbon's ToolTipOpened and PreviewExecute events. A tooltip
 * stores its command or ribbon item and starts a one-second timer whose tick resolves it, while
 * running an item resolves it at once. Every path ends in HandleCommand, which drops repeats and a
 * few names before calling Communication.RefreshPalette.
 */
using GalnoRel.Plugin.Common;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

using Autodesk.Navisworks.Api.DocumentParts;
using Autodesk.Navisworks.Api.Plugins;
using System.Drawing;
using System.Windows;
using System.Windows.Forms;

using GalnoRel.Plugin.Common.Views;
using Autodesk.Navisworks.Api;

namespace GalnoRel
{
    [PluginAttribute("GalnoRel.PanePlugin", 
                     "CADL", 
                     ToolTip = "GalnoRel Interactive Help", 
                     DisplayName = "GalnoRel Assist")]
    [DockPanePluginAttribute(350, 640, FixedSize = false, AutoScroll = false, MinimumHeight = 400, MinimumWidth = 250)]
    public class PanePlugin : DockPanePlugin
    {
        /// <summary>
        /// Null until CreateControlPane succeeds; while it is null HandleCommand forwards nothing.
        /// </summary>
        public PalleteHost Palette;

        /// <summary>
        /// Static, so shared by every pane instance. It holds the last name that passed
        /// HandleCommand's filters, COLORTHEME and QUIT included, and the same name twice in a row
        /// is dropped.
        /// </summary>
        private static string LastCommandExecuted = null;
        /// <summary>
        /// A Windows Forms timer, so Tick runs on the UI thread; it only runs between a tooltip
        /// opening and the next tick or command.
        /// </summary>
        private static Timer _TooltipTimer = new Timer();
        /// <summary>
        /// ToolTipOpened leaves at most one of these two set, and the tick prefers the command
        /// string.
        /// </summary>
        private static string _TooltipTimerCommand = null;
        private static Autodesk.Windows.RibbonItem _TooltipTimerRibbonItem = null;

        private static readonly List<string> IgnoreCommandList = new List<string>();

        public override Control CreateControlPane()
        {
            try
            {
                Communication.ProductId = Autodesk.Navisworks.Api.Application.Version.Runtime;
                Communication.VersionId = Autodesk.Navisworks.Api.Application.Version.RuntimeMajor.ToString();

                Palette = new PalleteHost();
                Palette.Dock = System.Windows.Forms.DockStyle.Fill;
                Palette.Size = new System.Drawing.Size(485, 600);

                // These events are static, so they keep this instance reachable and keep firing
                // until DestroyControlPane removes the same handlers.
                Autodesk.Windows.ComponentManager.ToolTipOpened += ComponentManager_ToolTipOpened;
                Autodesk.Windows.ComponentManager.PreviewExecute += ComponentManager_PreviewExecute;

                // The pointer must rest on a tooltip for 1000 ms before its command is sent; Stop
                // keeps the timer idle until the first tooltip opens.
                _TooltipTimer.Interval = 1000;
                _TooltipTimer.Tick += _TooltipTimer_Tick;
                _TooltipTimer.Stop();

                return Palette;
            }
            catch(Exception ex)
            {
                Communication.LogError(ex);
                return null;
            }
        }

        private void ComponentManager_ToolTipOpened(object sender, EventArgs e)
        {
            // Restarting means only the latest tooltip counts; an event of neither shape handled
            // below returns with the timer stopped, dropping the earlier hover.
            _TooltipTimer.Stop();
            Autodesk.Windows.RibbonItemToolTipEventArgs args = e as Autodesk.Windows.RibbonItemToolTipEventArgs;

            if (args == null || args.Item == null)
            {
                System.Windows.RoutedEventArgs routedEventArgs = e as System.Windows.RoutedEventArgs;
                if (routedEventArgs == null) { return; }

                Autodesk.Internal.Windows.ToolTip toolTip = routedEventArgs.Source as Autodesk.Internal.Windows.ToolTip;
                if (toolTip == null) { return; }

                Autodesk.Windows.RibbonToolTip rtToolTip = toolTip.Content as Autodesk.Windows.RibbonToolTip;
                if (rtToolTip == null) { return; }

                _TooltipTimerCommand = rtToolTip.Command;
                _TooltipTimerRibbonItem = null;
            }
            else
            {
                _TooltipTimerCommand = null;
                _TooltipTimerRibbonItem = args.Item;
            }

            _TooltipTimer.Start();
        }

        /// <summary>
        /// Runs when a ribbon item is executed, with no hover delay; senders that are not a
        /// RibbonItem are ignored.
        /// </summary>
        private async void ComponentManager_PreviewExecute(object sender, EventArgs e)
        {
            Autodesk.Windows.RibbonItem ribbonItem = sender as Autodesk.Windows.RibbonItem;
            if (ribbonItem == null) { return; }

            await ProcessCommandFromButton(ribbonItem);
        }

        private async void _TooltipTimer_Tick(object sender, EventArgs e)
        {
            _TooltipTimer.Stop();

            if (_TooltipTimerCommand != null)
            {
                await HandleCommand(_TooltipTimerCommand);
                return;
            }

            if (_TooltipTimerRibbonItem != null)
            {
                await ProcessCommandFromButton(_TooltipTimerRibbonItem);
            }
        }

        /// <summary>
        /// Takes the first usable name: the tooltip's Command as is, else AutomationName
        /// upper-cased, else the Id after an ID_ prefix upper-cased, else Text unchanged, which may
        /// be null and is then dropped. Example: with no tooltip command or automation name, Id
        /// ID_ZoomWindow gives ZOOMWINDOW.
        /// </summary>
        private async Task ProcessCommandFromButton(Autodesk.Windows.RibbonItem item)
        {
            Autodesk.Windows.RibbonToolTip tt = item.ToolTip as Autodesk.Windows.RibbonToolTip;
            if (tt != null && !string.IsNullOrWhiteSpace(tt.Command))
            {
                await HandleCommand(tt.Command);
                return;
            }

            if (!string.IsNullOrWhiteSpace(item.AutomationName))
            {
                await HandleCommand(item.AutomationName.ToUpper());
                return;
            }

            if (item.Id != null && item.Id.StartsWith("ID_"))
            {
                await HandleCommand(item.Id.Substring(3).ToUpper());
                return;
            }

            await HandleCommand(item.Text);
        }

        private async Task HandleCommand(string cmd)
        {
            try
            {
                // Also cancels a pending hover, so executing a button does not send its name again
                // a second later.
                _TooltipTimer.Stop();

                if (Palette == null ||
                    cmd == null ||
                    LastCommandExecuted == cmd ||
                    cmd.StartsWith("*") ||
                    IgnoreCommandList.Contains(cmd))
                {
                    return;
                }

                // Recorded before the COLORTHEME and QUIT check, so those two also reset the
                // repeat filter although they are never sent.
                LastCommandExecuted = cmd;


                switch (cmd)
                {
                    case "COLORTHEME":
                    case "QUIT":
                        return;
                    default:
                        break;
                }

                await Communication.RefreshPalette(cmd, Plugin.Services.Models.CommandNotificationTypes.UI);
            }
            catch(Exception ex)
            {
                // Callers are async void, so an exception escaping here would not reach them; it
                // is logged instead.
                Communication.LogError(ex);
            }
        }

        public override void DestroyControlPane(Control pane)
        {
            Autodesk.Windows.ComponentManager.ToolTipOpened -= ComponentManager_ToolTipOpened;
            Autodesk.Windows.ComponentManager.PreviewExecute -= ComponentManager_PreviewExecute;
            _TooltipTimer.Stop();
            _TooltipTimer.Tick -= _TooltipTimer_Tick;

            pane.Dispose();

            if (Palette != null) { Palette.Dispose(); }
        }
    }
}
