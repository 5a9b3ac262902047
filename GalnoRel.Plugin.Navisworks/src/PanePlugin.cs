/*
 * Provides a Navisworks dock pane that hosts the assistant's palette and reports ribbon activity
 * to Communication. CreateControlPane records product and version, builds a PalleteHost and hooks
 * ribbon tooltip and PreviewExecute events. A hover longer than one second, or a ribbon execute,
 * resolves a command name and passes it to HandleCommand. HandleCommand forwards only commands
 * that differ from the last one sent, always tagging them as UI. DestroyControlPane removes the
 * hooks and disposes the controls.
 */
using Autodesk.Navisworks.Api;
using Autodesk.Navisworks.Api.Plugins;
using Autodesk.Windows;
using GalnoRel.Plugin.Common;
using GalnoRel.Plugin.Common.Views;
using GalnoRel.Plugin.Services.Models;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;

namespace GalnoRel
{
    /// <summary>
    /// The attributes register the pane with Navisworks and set its initial 350 x 640 size and its
    /// minimum size.
    /// </summary>
    [PluginAttribute("GalnoRel.PanePlugin", "TORVARA",
        DisplayName = "GalnoRel Assist", ToolTip = "GalnoRel Interactive Help")]
    [DockPanePluginAttribute(350, 640, FixedSize = false, AutoScroll = false,
       MinimumHeight = 400, MinimumWidth = 250)]
    public class PanePlugin : DockPanePlugin
    {
        /// <summary>
        /// Static, so it is shared by every pane instance; a command equal to the last one
        /// forwarded is skipped. For example, pressing the same button twice reports it once, until
        /// a different command goes through.
        /// </summary>
        static string LastCommandExecuted = null;
        static System.Windows.Forms.Timer _TooltipTimer = new System.Windows.Forms.Timer();
        static string _TooltipTimerCommand = null;
        static RibbonItem _TooltipTimerRibbonItem = null;

        /// <summary>
        /// Empty here, so only the '*' prefix, the repeat check and the two switch cases filter
        /// commands.
        /// </summary>
        static readonly List<string> IgnoreCommandList = new List<string>();

        public PalleteHost Palette;

        public override System.Windows.Forms.Control CreateControlPane()
        {
            try
            {
                // Navisworks gives its runtime version directly, with no registry key parsing.
                Communication.ProductId = Autodesk.Navisworks.Api.Application.Version.Runtime;
                Communication.VersionId = Autodesk.Navisworks.Api.Application.Version.RuntimeMajor.ToString();

                // Filling the dock pane lets PalleteHost's resize handling keep the embedded
                // palette the size of the pane.
                Palette = new PalleteHost { Dock = System.Windows.Forms.DockStyle.Fill };
                Palette.Size = new System.Drawing.Size(485, 600);
                Autodesk.Windows.ComponentManager.ToolTipOpened += ComponentManager_ToolTipOpened;
                Autodesk.Windows.ComponentManager.PreviewExecute += ComponentManager_PreviewExecute;
                // Hover delay is 1000 ms here.
                _TooltipTimer.Interval = 1000;

                _TooltipTimer.Tick += _TooltipTimer_Tick;
                _TooltipTimer.Stop();

                return Palette;
            }
            catch (Exception e)
            {
                Communication.LogError(e);
                return null;
            }
        }

        void ComponentManager_ToolTipOpened(object sender, EventArgs e)
        {
            _TooltipTimer.Stop();
            var RibbonItemEvent = e as RibbonItemToolTipEventArgs;

            // Same two event shapes as in the AutoCAD add-in: either a ribbon item, or a routed
            // tooltip whose content carries a command. The timer is left stopped if neither is
            // found.
            if (RibbonItemEvent == null || RibbonItemEvent.Item == null)
            {
                var routed_event_args = e as RoutedEventArgs;
                if (routed_event_args == null) return;

                var tool_tip = routed_event_args.Source as Autodesk.Internal.Windows.ToolTip;
                if (tool_tip == null) return;

                var rtt = tool_tip.Content as RibbonToolTip;
                if (rtt == null) return;

                _TooltipTimerCommand = rtt.Command;
                _TooltipTimerRibbonItem = null;
            }
            else
            {
                _TooltipTimerRibbonItem = RibbonItemEvent.Item;
                _TooltipTimerCommand = null;
            }

            _TooltipTimer.Start();
        }

        async void ComponentManager_PreviewExecute(object sender, EventArgs e)
        {
            // A sender that is not a ribbon item is ignored.
            RibbonItem button = (sender as RibbonItem);
            if (button == null) return;
            await ProcessCommandFromButton(button);
        }

        async void _TooltipTimer_Tick(object sender, EventArgs e)
        {
            _TooltipTimer.Stop();
            if (_TooltipTimerCommand != null)
            {
                await HandleCommand(_TooltipTimerCommand);
            }
            else if (_TooltipTimerRibbonItem != null)
            {
                await ProcessCommandFromButton(_TooltipTimerRibbonItem);
            }
        }

        /// <summary>
        /// Same precedence as in the AutoCAD add-in: tooltip command, upper-cased AutomationName,
        /// Id without "ID_" upper-cased, then Text.
        /// </summary>
        async System.Threading.Tasks.Task ProcessCommandFromButton(RibbonItem item)
        {
            var tt = item.ToolTip as RibbonToolTip;

            if (tt != null && !String.IsNullOrWhiteSpace(tt.Command))
            {
                await HandleCommand(tt.Command);
                return;
            }

            if (!String.IsNullOrWhiteSpace(item.AutomationName))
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

        async System.Threading.Tasks.Task HandleCommand(string cmd)
        {
            try
            {
                _TooltipTimer.Stop();
                // Palette is null if CreateControlPane failed, and then nothing is forwarded.
                if (Palette != null && cmd != null &&
                    LastCommandExecuted != cmd && !cmd.StartsWith("*") && !IgnoreCommandList.Contains(cmd))
                {
                    // Recorded before the switch, so COLORTHEME and QUIT also count as the last
                    // command even though they are not forwarded.
                    LastCommandExecuted = cmd;
                    switch (cmd)
                    {
                        case "COLORTHEME":
                        case "QUIT":
                            break;

                        default:
                            // Every command from this pane is tagged UI, whether it came from a
                            // click or a tooltip.
                            await Communication.RefreshPalette(cmd, CommandNotificationTypes.UI);
                            break;
                    }
                }
                return;
            }
            catch (Exception ex)
            {
                Communication.LogError(ex);
                return;
            }
        }

        /// <summary>
        /// Unhooks the static ComponentManager events and the timer's Tick handler so that a later
        /// CreateControlPane does not add a second copy of each.
        /// </summary>
        public override void DestroyControlPane(System.Windows.Forms.Control pane)
        {
            Autodesk.Windows.ComponentManager.ToolTipOpened -= ComponentManager_ToolTipOpened;
            Autodesk.Windows.ComponentManager.PreviewExecute -= ComponentManager_PreviewExecute;
            _TooltipTimer.Stop();
            _TooltipTimer.Tick -= _TooltipTimer_Tick;
            // Navisworks passes the control returned by CreateControlPane, which is Palette
            // itself. Disposing it again through Palette is a repeat Dispose on the same control.
            pane.Dispose();
            if (Palette != null) Palette.Dispose();
        }
    }
}
