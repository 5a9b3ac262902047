/*
 * Loads into AutoCAD as an extension, builds a docked palette and a ribbon tab for the assistant,
 * and reports what the user is doing to the shared Communication layer. Command starts, system
 * variable changes, some dialog openings, ribbon clicks and ribbon tooltip hovers all reach
 * HandleCommand, which filters names and forwards each one to Communication.RefreshPalette with a
 * notification type. Initialize only subscribes to events; the palette and ribbon are built on the
 * first Idle, and only then does the Loaded flag let HandleCommand forward anything. A profile
 * change or reset sets a flag, and the ribbon is then rebuilt three seconds after the next DELOBJ
 * change. A WSCURRENT command also rebuilds the ribbon.
 */
using Autodesk.AutoCAD.ApplicationServices;
using Autodesk.AutoCAD.ApplicationServices.Core;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Runtime;
using Autodesk.AutoCAD.Windows;
using GalnoRel.Plugin.AutoCAD.Properties;
using GalnoRel.Plugin.Common;
using GalnoRel.Plugin.Common.Models;
using GalnoRel.Plugin.Common.Views;
using GalnoRel.Plugin.Services.Models;
using System;
using System.Drawing;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Interop;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Threading.Tasks;
using System.Linq;
using Autodesk.Windows;
using System.Threading;
using ToolTip = Autodesk.Internal.Windows.ToolTip;
using Application = Autodesk.AutoCAD.ApplicationServices.Core.Application;


[assembly: ExtensionApplication(typeof(GalnoRel.Plugin.AutoCAD.PlugInApp))]
namespace GalnoRel.Plugin.AutoCAD
{
    /// <summary>
    /// AutoCAD finds this class through the assembly-level ExtensionApplication attribute, then
    /// calls Initialize when the assembly loads and Terminate when it unloads.
    /// </summary>
    public class PlugInApp : IExtensionApplication
    {
        /// <summary>
        /// HandleCommand drops names in this list. The match is exact and case-sensitive. System
        /// variable names are here because SystemVariableChanged sends variable names down the same
        /// path as command names.
        /// </summary>
        private static readonly string[] IgnoreCommandList = new[]
        {
            "QTEXTMODE",
            "PICKFIRST",
            "PICKADD",
            "HIGHLIGHT",
            "FILEDIA",
            "CMDECHO",
            "CMDDIA",
            "BLIPMODE",
            "OSMODE",
            "VIEWBACKSTATUS",
            "CLOSE",
            "COMMANDLINE",
            "DESIGNFEEDOPEN",
            "DESIGNFEEDMANAGEDOCSWITCH",
            "GALNOREL"
        };
        /// <summary>
        /// Set by a profile change or reset, and cleared when the next DELOBJ change schedules the
        /// ribbon rebuild.
        /// </summary>
        static bool _ReloadRibbon = false;
        /// <summary>
        /// Instance flag that keeps the first-Idle setup from building the palette and ribbon more
        /// than once.
        /// </summary>
        bool _ribbonCreated = false;
        /// <summary>
        /// Stays false until the first Idle event, so every notification raised during startup is
        /// dropped by HandleCommand.
        /// </summary>
        static bool Loaded = false;
        /// <summary>
        /// Created once by the first InitializePlugin call and reused by every later call.
        /// </summary>
        public static PaletteSet ps = null;
        public static PalleteHost Palette = null;
        /// <summary>
        /// One handler instance is shared by all four ribbon buttons; each button tells it apart by
        /// its CommandParameter.
        /// </summary>
        static readonly CommandHandler Handlers = new CommandHandler();
        /// <summary>
        /// One hover-delay timer serves both kinds of tooltip event, and any handled command stops
        /// it.
        /// </summary>
        static readonly System.Windows.Forms.Timer _TooltipTimer = new System.Windows.Forms.Timer();
        /// <summary>
        /// At most one of this field and _TooltipTimerRibbonItem is non-null, and the Tick handler
        /// checks this one first.
        /// </summary>
        static string _TooltipTimerCommand = null;
        static RibbonItem _TooltipTimerRibbonItem = null;

        public void Initialize()
        {
            try
            {
                /*** Load Product Settings ***/
                var machineKey = HostApplicationServices.Current.MachineRegistryProductRootKey;
                // Only the part after the first '-' is used. For example, if that part is
                // "5101:409", VersionId becomes "5" and ProductId becomes "101". A key with no '-'
                // or too short a part throws here, and every subscription below is then skipped.
                var machineSplit = machineKey.Split('-');
                Communication.ProductId = machineSplit[1].Substring(1, 3);
                Communication.VersionId = machineSplit[1].Substring(0, 1);
                
                Application.SystemVariableChanged += new SystemVariableChangedEventHandler(Application_SystemVariableChanged);
                ComponentManager.ToolTipOpened += ComponentManager_ToolTipOpened;
                ComponentManager.PreviewExecute += ComponentManager_PreviewExecute;
                Application.UserConfigurationManager.CurrentProfileChanged += new ProfileEventHandler(UserConfigurationManager_CurrentProfileChanged);
                Application.UserConfigurationManager.CurrentProfileReset += new ProfileEventHandler(UserConfigurationManager_CurrentProfileReset);
                Application.EnterModal += Application_EnterModal;
                Autodesk.AutoCAD.ApplicationServices.Application.DisplayingCustomizeDialog += Application_DisplayingCustomizeDialog;
                Autodesk.AutoCAD.ApplicationServices.Application.DisplayingDraftingSettingsDialog += Application_DisplayingDraftingSettingsDialog;
                Autodesk.AutoCAD.ApplicationServices.Application.DisplayingOptionDialog += Application_DisplayingOptionDialog;
                // Documents already open at load time are hooked here; documents opened later are
                // hooked in DocumentManager_DocumentCreated.
                foreach (Document openDoc in Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager)
                    openDoc.CommandWillStart += Document_CommandWillStart;
                Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.DocumentCreated += DocumentManager_DocumentCreated;
                Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.DocumentToBeDestroyed += DocumentManager_DocumentToBeDestroyed;

                // Building the palette and ribbon waits for the first Idle event instead of
                // running during Initialize.
                Application.Idle += Application_Idle;

                // A tooltip must stay open 2000 ms before its command is reported.
                _TooltipTimer.Interval = 2000;
                _TooltipTimer.Tick += _TooltipTimer_Tick;
                // The timer starts only when a tooltip opens.
                _TooltipTimer.Stop();

            }
            catch (System.Exception ex)
            {
                // Exceptions are logged and not rethrown, so AutoCAD keeps loading even if setup
                // fails part way.
                Communication.LogError(ex);
            }
        }

        /// <summary>
        /// Dialogs are reported under fixed pseudo-command names with the UI notification type.
        /// </summary>
        private async void Application_DisplayingOptionDialog(object sender, TabbedDialogEventArgs e)
        {
            await this.HandleCommand("OPTIONSDIALOG", CommandNotificationTypes.UI);
        }

        private void Application_Idle(object sender, System.EventArgs e)
        {
            // The handler unsubscribes itself, so this body runs on the first Idle only.
            Application.Idle -= Application_Idle;
            if (!_ribbonCreated)
            {
                _ribbonCreated = true;
                this.InitializePlugin();
            }
            // Set even when InitializePlugin failed and logged an error, because that method
            // catches its own exceptions.
            Loaded = true;
        }

        private void UserConfigurationManager_CurrentProfileReset(object sender, ProfileEventArgs e)
        {
            // The rebuild is deferred: Application_SystemVariableChanged starts it after the next
            // DELOBJ change.
            _ReloadRibbon = true;
        }

        private void UserConfigurationManager_CurrentProfileChanged(object sender, ProfileEventArgs e)
        {
            _ReloadRibbon = true;
        }

        private void DocumentManager_DocumentToBeDestroyed(object sender, DocumentCollectionEventArgs e)
        {
            // Removes the handlers added in DocumentManager_DocumentCreated, so a destroyed
            // document keeps no reference to this instance.
            e.Document.CommandWillStart -= Document_CommandWillStart;
            e.Document.LayoutSwitched -= Document_LayoutSwitched;
        }

        private void DocumentManager_DocumentCreated(object sender, DocumentCollectionEventArgs e)
        {
            e.Document.CommandWillStart += Document_CommandWillStart;
            e.Document.LayoutSwitched += Document_LayoutSwitched;
        }




        private void Document_LayoutSwitched(object sender, LayoutSwitchedEventArgs e)
        {

        }

        private async void Document_CommandWillStart(object sender, CommandEventArgs e)
        {
            // GlobalCommandName is the command's global name, which is the form the ignore list
            // and the switch in HandleCommand compare against.
            await this.HandleCommand(e.GlobalCommandName, CommandNotificationTypes.CommandPalette);
        }

        private async void Application_DisplayingDraftingSettingsDialog(object sender, TabbedDialogEventArgs e)
        {
            await this.HandleCommand("DRAFTSETTINGSDIALOG", CommandNotificationTypes.UI);
        }

        private async void Application_DisplayingCustomizeDialog(object sender, TabbedDialogEventArgs e)
        {
            await this.HandleCommand("CUSTOMIZEDIALOG", CommandNotificationTypes.UI);
        }


        private void Application_EnterModal(object sender, System.EventArgs e)
        {

        }

        /// <summary>
        /// Every variable change is reported as a CommandPalette notification first. Only after
        /// that does a pending profile reload get scheduled, and only on a DELOBJ change.
        /// </summary>
        private async void Application_SystemVariableChanged(object sender, SystemVariableChangedEventArgs e)
        {
            await this.HandleCommand(e.Name, CommandNotificationTypes.CommandPalette);
            if (_ReloadRibbon)
            {
                if (e.Name == "DELOBJ")
                {
                    _ReloadRibbon = false;
                    // A new one-shot timer is made for each reload; Reload_Tick stops and disposes
                    // it before rebuilding, so it fires once.
                    var t = new System.Windows.Forms.Timer() { Interval = 3000 };
                    t.Tick += Reload_Tick;
                    t.Start();
                }
            }
        }

        private void Reload_Tick(object sender, System.EventArgs e)
        {
            // The sender is the timer created in Application_SystemVariableChanged.
            var t = sender as System.Windows.Forms.Timer;
            t.Stop();
            t.Dispose();
            this.InitializePlugin();
        }

        private void ComponentManager_PreviewExecute(object sender, System.EventArgs e)
        {
            // PreviewExecute can come from senders that are not ribbon items; those are ignored.
            if (sender is not RibbonItem item)
                return;
            ProcessCommandFromButton(item);
        }

        private void ComponentManager_ToolTipOpened(object sender, System.EventArgs e)
        {
            // Each new tooltip cancels the pending report and restarts the 2 s delay, so only the
            // last tooltip shown can be reported.
            _TooltipTimer.Stop();
            var args = e as RibbonItemToolTipEventArgs;
            if (args == null || args.Item == null)
            {
                // When the event carries no ribbon item, the command is taken from the
                // RibbonToolTip inside the routed tooltip's content. Any missing link in that
                // chain drops the event without starting the timer.
                var args2 = e as RoutedEventArgs;
                if (args2 == null)
                    return;

                var tt = args2.Source as ToolTip;

                if (tt == null)
                    return;

                var tooltip = tt.Content as RibbonToolTip;
                if (tooltip == null)
                    return;

                _TooltipTimerCommand = tooltip.Command;
                _TooltipTimerRibbonItem = null;
            }
            else
            {
                _TooltipTimerRibbonItem = args.Item;
                _TooltipTimerCommand = null;
            }
            // If the user runs any command before the delay ends, HandleCommand stops the timer
            // and the hover is never reported.
            _TooltipTimer.Start();
        }

        private async void _TooltipTimer_Tick(object sender, System.EventArgs e)
        {
            // Stopped first so that each tooltip causes at most one report.
            _TooltipTimer.Stop();

            if (_TooltipTimerCommand != null)
            {
                await this.HandleCommand(_TooltipTimerCommand, CommandNotificationTypes.Tooltip);
            }
            else if (_TooltipTimerRibbonItem != null)
            {
                // Reports from this path go through ProcessCommandFromButton and are tagged UI,
                // not Tooltip.
                await this.ProcessCommandFromButton(_TooltipTimerRibbonItem);
            }
        }


        /// <summary>
        /// Picks a command name in this order: the tooltip's Command, then the upper-cased
        /// AutomationName, then the Id with its "ID_" prefix removed and upper-cased, then the raw
        /// Text. For example, an item with no tooltip command, no AutomationName and Id "ID_Line"
        /// is reported as "LINE".
        /// </summary>
        private Task ProcessCommandFromButton(RibbonItem item)
        {
            if (item.ToolTip is RibbonToolTip tooltip && !string.IsNullOrWhiteSpace(tooltip.Command))
                return this.HandleCommand(tooltip.Command, CommandNotificationTypes.UI);
            else if (!string.IsNullOrWhiteSpace(item.AutomationName))
                return this.HandleCommand(item.AutomationName.ToUpper(), CommandNotificationTypes.UI);
            else if (item.Id != null && item.Id.StartsWith("ID_"))
                return this.HandleCommand(item.Id.Substring(3).ToUpper(), CommandNotificationTypes.UI); // removing the ID_
            else
                return this.HandleCommand(item.Text, CommandNotificationTypes.UI);

        }

        public async Task HandleCommand(string cmd, CommandNotificationTypes type)
        {
            try
            {
                // Any command reaching this point cancels a pending tooltip report, including
                // commands that are filtered out below.
                _TooltipTimer.Stop();

                // Drops everything before the first Idle, null names, names starting with '*' and
                // names in IgnoreCommandList.
                if (Loaded && cmd != null && !cmd.StartsWith("*") && !IgnoreCommandList.Contains(cmd))
                {

                    switch (cmd)
                    {
                        // A workspace switch rebuilds the palette and ribbon tab before the
                        // command is reported.
                        case "WSCURRENT":
                            InitializePlugin();
                            await Communication.RefreshPalette(cmd, type);
                            break;
                        // These two names pass the filter but are never forwarded.
                        case "COLORTHEME":
                        case "QUIT":
                            break;
                        default:
                            await Communication.RefreshPalette(cmd, type);
                            break;
                    }
                }
            }
            catch (System.Exception ex)
            {
                // Failures from RefreshPalette or the rebuild are logged and swallowed, so none of
                // the async void event handlers that await this method rethrow.
                Communication.LogError(ex);
            }
        }

        public void Terminate()
        {
            // Stops any pending tooltip report before Communication is told to close.
            if (_TooltipTimer != null)
                _TooltipTimer.Dispose();
            Communication.CloseApplication();
        }

        public void InitializePlugin()
        {
            try
            {
                // The first call creates the palette set and its host. Later calls only show it
                // again and re-dock it on the left.
                if (ps == null)
                {
                    // The GUID is fixed, so AutoCAD sees the same palette set identity in every
                    // session.
                    ps = new PaletteSet("GalnoRel", new Guid("CD137C2F-7235-4F8D-9E2A-5B1CF48500B7"))
                    {
                        Size = new System.Drawing.Size(1000, 600),
                        DockEnabled = DockSides.Left | DockSides.Right | DockSides.Top | DockSides.Bottom,
                        KeepFocus = true
                    };
                    ps.SetIcon(ResourceLibrary.Logo32);
                    Palette = new PalleteHost();
                    ps.Add("GalnoRel Assist", Palette);

                    // LoadOnStartup decides visibility only when the palette is first built; calls
                    // from WSCURRENT or a profile reload always show it.
                    ps.Visible = Communication.Settings.LoadOnStartup;
                    // Width is set to 485 after the host is added, and the minimum size keeps it
                    // from being made narrower.
                    ps.Size = new System.Drawing.Size(485, 600);
                    ps.MinimumSize = new System.Drawing.Size(485, 100);
                    ps.Dock = DockSides.Left;
                }
                else
                {
                    ps.Visible = true;
                    ps.Size = new System.Drawing.Size(485, 600);
                    ps.MinimumSize = new System.Drawing.Size(485, 100);
                    ps.Dock = DockSides.Left;
                }
                // Without a ribbon, no tab is built on this call. The first-Idle path does not
                // retry, so the tab appears only on a later WSCURRENT or profile reload.
                if (Autodesk.Windows.ComponentManager.Ribbon != null)
                {
                    var GalnoRelTab = new RibbonTab();

                    GalnoRelTab.Id = "GalnoRel";
                    GalnoRelTab.Description = "GalnoRel Assist";
                    GalnoRelTab.IsVisible = true;
                    GalnoRelTab.Name = "GalnoRel";
                    GalnoRelTab.Title = "GalnoRel";
                    // The UID is new on each build; replacing an older tab relies on the fixed Id
                    // instead.
                    GalnoRelTab.UID = System.Guid.NewGuid().ToString();

                    RibbonPanel GalnoRelPanel = new RibbonPanel();
                    RibbonPanelSource paneSource = new RibbonPanelSource();
                    paneSource.Title = "GalnoRel Assist";

                    RibbonItemCollection panelCollection = paneSource.Items;

                    #region GalnoRel Commands

                    RibbonButton ShowApp = new RibbonButton();
                    ShowApp.Name = "GalnoRel_ShowApplicationCommand";
                    ShowApp.ShowImage = true;
                    ShowApp.ShowText = true;
                    ShowApp.Text = "Toggle Assistant";
                    // This string is what the shared Handlers instance receives to tell this
                    // button apart from the others.
                    ShowApp.CommandParameter = "GalnoRel_ShowApplicationCommand";
                    ShowApp.Size = RibbonItemSize.Large;
                    ShowApp.Orientation = System.Windows.Controls.Orientation.Vertical;
                    ShowApp.CommandHandler = Handlers;
                    // The icon resources are converted from HICONs to WPF bitmaps, using the
                    // 32-pixel icon for the large image and the 16-pixel icon for the small one.
                    ShowApp.LargeImage = Imaging.CreateBitmapSourceFromHIcon(ResourceLibrary.Logo32.Handle, System.Windows.Int32Rect.Empty,
             System.Windows.Media.Imaging.BitmapSizeOptions.FromEmptyOptions()); ;
                    ShowApp.Image = Imaging.CreateBitmapSourceFromHIcon(ResourceLibrary.Logo16.Handle, System.Windows.Int32Rect.Empty,
             System.Windows.Media.Imaging.BitmapSizeOptions.FromEmptyOptions()); ;
                    ShowApp.HelpSource = new Uri("https://www.vendor.example/support");
                    ShowApp.ToolTip = "Launches the GalnoRel Application to monitor commands and provide assistance.";
                    panelCollection.Add(ShowApp);

                    RibbonButton btnGalnoRelHome = new RibbonButton();
                    btnGalnoRelHome.Name = "GalnoRel_HomeCommand";
                    btnGalnoRelHome.ShowImage = true;
                    btnGalnoRelHome.ShowText = true;
                    btnGalnoRelHome.Text = "Home";
                    btnGalnoRelHome.CommandParameter = "GalnoRel_HomeCommand";
                    btnGalnoRelHome.Size = RibbonItemSize.Large;
                    btnGalnoRelHome.CommandHandler = Handlers;
                    btnGalnoRelHome.Orientation = System.Windows.Controls.Orientation.Vertical;
                    btnGalnoRelHome.LargeImage = Imaging.CreateBitmapSourceFromHIcon(ResourceLibrary.Home32.Handle, System.Windows.Int32Rect.Empty,
             System.Windows.Media.Imaging.BitmapSizeOptions.FromEmptyOptions()); ;
                    btnGalnoRelHome.Image = Imaging.CreateBitmapSourceFromHIcon(ResourceLibrary.Home16.Handle, System.Windows.Int32Rect.Empty,
             System.Windows.Media.Imaging.BitmapSizeOptions.FromEmptyOptions()); ;
                    btnGalnoRelHome.HelpSource = new Uri("https://www.vendor.example/support");
                    btnGalnoRelHome.ToolTip = "Opens the GalnoRel Home Screen";
                    panelCollection.Add(btnGalnoRelHome);

                    RibbonButton btnGalnoRelWebsite = new RibbonButton();
                    btnGalnoRelWebsite.Name = "GalnoRel_WebsiteCommand";
                    btnGalnoRelWebsite.ShowImage = true;
                    btnGalnoRelWebsite.ShowText = true;
                    btnGalnoRelWebsite.Text = "Open Website";
                    btnGalnoRelWebsite.CommandParameter = "GalnoRel_WebsiteCommand";
                    btnGalnoRelWebsite.Size = RibbonItemSize.Large;
                    btnGalnoRelWebsite.CommandHandler = Handlers;
                    btnGalnoRelWebsite.Orientation = System.Windows.Controls.Orientation.Vertical;
                    btnGalnoRelWebsite.LargeImage = Imaging.CreateBitmapSourceFromHIcon(ResourceLibrary.Website32.Handle, System.Windows.Int32Rect.Empty,
             System.Windows.Media.Imaging.BitmapSizeOptions.FromEmptyOptions()); ;
                    btnGalnoRelWebsite.Image = Imaging.CreateBitmapSourceFromHIcon(ResourceLibrary.Website16.Handle, System.Windows.Int32Rect.Empty,
             System.Windows.Media.Imaging.BitmapSizeOptions.FromEmptyOptions()); ;
                    btnGalnoRelWebsite.HelpSource = new Uri("https://www.vendor.example/support");
                    btnGalnoRelWebsite.ToolTip = "Opens the GalnoRel Website";
                    panelCollection.Add(btnGalnoRelWebsite);

                    RibbonButton btnSettings = new RibbonButton();
                    btnSettings.Name = "GalnoRel_SettingsCommand";
                    btnSettings.ShowImage = true;
                    btnSettings.ShowText = true;
                    btnSettings.Text = "Settings";
                    btnSettings.CommandParameter = "GalnoRel_SettingsCommand";
                    btnSettings.CommandHandler = Handlers;
                    btnSettings.Size = RibbonItemSize.Large;
                    btnSettings.Orientation = System.Windows.Controls.Orientation.Vertical;
                    btnSettings.LargeImage = Imaging.CreateBitmapSourceFromHIcon(ResourceLibrary.Settings32.Handle, System.Windows.Int32Rect.Empty,
             System.Windows.Media.Imaging.BitmapSizeOptions.FromEmptyOptions()); ;
                    btnSettings.Image = Imaging.CreateBitmapSourceFromHIcon(ResourceLibrary.Settings16.Handle, System.Windows.Int32Rect.Empty,
             System.Windows.Media.Imaging.BitmapSizeOptions.FromEmptyOptions()); ;
                    btnSettings.HelpSource = new Uri("https://www.vendor.example/support");
                    btnSettings.ToolTip = "Opens the GalnoRel Settings Dialog";
                    panelCollection.Add(btnSettings);
                    #endregion

                    GalnoRelPanel.Source = paneSource;
                    GalnoRelTab.Panels.Add(GalnoRelPanel);

                    // Earlier tabs with the same Id are removed, so repeated rebuilds never show
                    // duplicates. ToList copies the matches first because the loop removes items
                    // from the collection it searched.
                    foreach (var existingTab in ComponentManager.Ribbon.Tabs.Where(t => t.Id == "GalnoRel").ToList())
                        ComponentManager.Ribbon.Tabs.Remove(existingTab);
                    ComponentManager.Ribbon.Tabs.Add(GalnoRelTab);
                }
            }
            catch (System.Exception ex)
            {
                // A failed build is logged, and any part already done, such as the palette set, is
                // kept.
                Communication.LogError(ex);
            }
        }
    }
}

namespace GalnoRel.Plugin.AutoCAD.Properties
{
    /// <summary>
    /// Strongly typed accessor for the assembly's embedded string resources.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources
    {

        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources()
        {
        }

        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                // Created lazily on first access and cached. There is no lock, so two threads
                // racing here can each create one, and the last one stored is kept.
                if ((resourceMan == null))
                {
                    // The base name must match the embedded resource's full name, or every lookup
                    // fails.
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("GalnoRel.Plugin.AutoCAD.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

        /// <summary>
        ///   Overrides the current thread's CurrentUICulture property for all
        ///   resource lookups using this strongly typed resource class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture
        {
            get
            {
                // Null means lookups use the current thread's UI culture.
                return resourceCulture;
            }
            set
            {
                resourceCulture = value;
            }
        }

        internal static string ProductDeliniator
        {
            get
            {
                // ResourceManager.GetString returns null when the key is missing for the culture
                // and its fallbacks.
                return ResourceManager.GetString("ProductDeliniator", resourceCulture);
            }
        }

        internal static string ProductHelpWebSiteURL
        {
            get
            {
                return ResourceManager.GetString("ProductHelpWebSiteURL", resourceCulture);
            }
        }
    }
}
