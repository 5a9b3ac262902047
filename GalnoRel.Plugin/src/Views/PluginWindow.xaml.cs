/*
 * Hosts the plugin web page in a WebView2 control and links it to the native add-in. The
 * constructor starts WebView2 initialization, loads the plugin host URL with a random nonce and
 * starts a 60-second timer that refreshes the login and pushes the new tokens into the page. Once
 * the core is initialized, each DOM load pushes the tokens and vendor metadata. Messages posted by
 * the page either open the shared lesson window or pass a portal URL to Process.Start. LoadCommand
 * fills the PluginList data context with lessons and workflows, and selecting one opens the shared
 * lesson or workflow window. The Q chat control is added and shown only when the user's
 * organization has bot escalation.
 */
using GalnoRel.Plugin.Models;
using Microsoft.Web.WebView2.Core;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Diagnostics;
using System.Net.Http;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;
using Telerik.Windows.Controls;

namespace GalnoRel.Plugin.Views
{
    /// <summary>
    /// Interaction logic for PluginWindow.xaml
    /// </summary>
    public partial class PluginWindow : Window
    {
        /// <summary>
        /// Mirrors the organization's BotEscallation feature; recomputed when the core initializes
        /// and on every authentication update, then read by ShowOrHideQ.
        /// </summary>
        public bool HasBots = false;

        Random _random = new Random();
        /// <summary>
        /// DispatcherTimer ticks on the UI thread; its interval sets how often tokens are refreshed
        /// and sent to the page again.
        /// </summary>
        DispatcherTimer _timer = new DispatcherTimer { Interval = TimeSpan.FromSeconds(60) };

        public PluginWindow()
        {
            StyleManager.ApplicationTheme = new Expression_DarkTheme();

            InitializeComponent();
            // The call is not awaited, so the constructor carries on while the core is created;
            // handlers that need CoreWebView2 are attached in
            // Plugin_CoreWebView2InitializationCompleted.
            Helpers.WebView2Helpers.IntializeAsync(Plugin);

            this.DataContext = new PluginList();

            // A 1x1 size keeps the window practically invisible when it is created.
            this.Width = 1;
            this.Height = 1;

            // Next's upper bound is exclusive, so the nonce runs from 100000 to 99999999, giving a
            // different load URL each time, e.g. ...?nonce=4821937.
            int nonce = _random.Next(100000, 100000000);
            Plugin.Source = new Uri(Properties.Settings.Default.PluginHostUrl + $"?nonce=" + nonce.ToString());

            _timer.Tick += _timer_Tick;
            _timer.Start();
        }

        private async void CoreWebView2_WebMessageReceived(object sender, CoreWebView2WebMessageReceivedEventArgs e)
        {
            // The page posts JSON strings carrying a Type field plus one id field whose name
            // depends on the type. Messages without Type, and Type values not listed below, have
            // no effect.
            var obj = JObject.Parse(e.TryGetWebMessageAsString());

            if (obj.ContainsKey("Type"))
            {
                switch (obj["Type"].ToString())
                {
                    case "LoadLesson":
                        try
                        {
                            // One shared LessonWindow is created on demand and also reused by
                            // ListBox_SelectionChanged.
                            if (App.LessonWindow == null)
                            {
                                App.LessonWindow = new LessonWindow();
                            }

                            // Lessons opened from the page pass no product or version and a fixed
                            // "EN" language, unlike list selections, which pass the current
                            // context and the user's language code.
                            await App.LessonWindow.SetLessonId(int.Parse(obj["LessonId"].ToString()), null, null, "EN");
                        }
                        catch (Exception ex)
                        {
                            App.LogError("Lesson View Failed", ex);
                        }
                        break;

                    case "LoadBadge":
                        // Each id is escaped with EscapeDataString before it is appended to the
                        // path, e.g. a BadgeId of "a b" becomes "a%20b".
                        Process.Start(Properties.Settings.Default.PortalUrl + "/goals/badge/" + Uri.EscapeDataString(obj["BadgeId"].ToString()));
                        break;

                    case "LoadMedallion":
                        Process.Start(Properties.Settings.Default.PortalUrl + "/goals/medallion/" + Uri.EscapeDataString(obj["MedallionId"].ToString()));
                        break;

                    case "LoadDiscipline":
                        Process.Start(Properties.Settings.Default.PortalUrl + "/goals/goal/" + Uri.EscapeDataString(obj["DisciplineId"].ToString()));
                        break;

                    case "LoadRole":
                        Process.Start(Properties.Settings.Default.PortalUrl + "/goals/job/" + Uri.EscapeDataString(obj["RoleId"].ToString()));
                        break;

                    case "LoadUser":
                        Process.Start(Properties.Settings.Default.PortalUrl + "/organization/users/edit/" + Uri.EscapeDataString(obj["UserId"].ToString()));
                        break;

                    case "LoadAssessment":
                        // The assessment id goes into the query string rather than the path, but
                        // is escaped the same way.
                        Process.Start(Properties.Settings.Default.PortalUrl + "/assessments/takeassessment?AssessmentId=" + Uri.EscapeDataString(obj["AssessmentId"].ToString()));
                        break;

                    case "LoadWorkflow":
                        Process.Start(Properties.Settings.Default.PortalUrl + "/workflow/viewworkflow/" + Uri.EscapeDataString(obj["WorkflowId"].ToString()));
                        break;
                }
            }
        }

        private void _timer_Tick(object sender, EventArgs e)
        {
            // force a login save to prevent timeout
            Application.Current.Dispatcher.Invoke(async () => 
            {
                // RefreshLogin finishes before the script runs, so the page receives the refreshed
                // tokens rather than the previous ones.
                await App.Client.RefreshLogin();
               
                // GalnoRelSetToken takes the access token, then the identity token, each inside a
                // double-quoted JavaScript string.
                await this.Plugin.ExecuteScriptAsync("GalnoRelSetToken(\"" + App.Client.CurrentUser.AccessToken + "\", \"" + App.Client.CurrentUser.IdentityToken + "\")");
            });
           
        }

        private async void ListBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            var lbx = sender as ListBox;
            // The selection is cleared below so the same lesson can be chosen again. Clearing
            // re-enters this handler with a null selection, which this check returns on.
            if (lbx.SelectedItem == null) return;

            var listItem = lbx.SelectedItem as GalnoRel.Dto.ShortContentDto;
            if (listItem == null) return;

            lbx.SelectedItem = null;

            var context = (PluginList)this.DataContext;

            if (App.LessonWindow == null)
            {
                App.LessonWindow = new LessonWindow();
            }

            // ProductId and VersionId come from the context that LoadCommand last filled.
            await App.LessonWindow.SetLessonId(listItem.Id, context.ProductId, context.VersionId, App.Client.CurrentUser.LanguageCode);
        }

        public async Task LoadCommand(GalnoRel.Dto.CommandNotificationDto command)
        {
            // make sure we are logged in
            if (!await App.VerifyLoggedIn()) return;

            try
            {
                // The data context belongs to the UI thread, so the update runs through the
                // dispatcher and is awaited to completion.
                await this.Dispatcher.InvokeAsync(() =>
                {
                    var context = (PluginList)this.DataContext;
                    context.ProductId = command.ProductId;
                    context.Product = command.Product;
                    context.VersionId = command.VersionId;
                    context.Version = command.Version;
                    // The collections are replaced rather than edited, so the lists rebind to the
                    // new command's items. A null Lessons or Workflows makes the
                    // ObservableCollection constructor throw, which is logged below.
                    context.Lessons = new System.Collections.ObjectModel.ObservableCollection<GalnoRel.Dto.ShortContentDto>(command.Lessons);
                    context.Workflows = new System.Collections.ObjectModel.ObservableCollection<GalnoRel.Dto.ShortCourseDto>(command.Workflows);
                });
            }
            catch (Exception ex)
            {
                App.LogError("Plugin Load Command", ex);
            }
        }

        private void Toolbar_Checked(object sender, RoutedEventArgs e)
        {
        }

        /// <summary>
        /// Uses the same clear-selection pattern as the lesson list. WorkflowWindow sets
        /// App.WorkflowWindow back to null when it unloads, so a closed window is recreated here.
        /// </summary>
        private async void lbWorkflows_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            var lbx = sender as ListBox;
            if (lbx.SelectedItem == null) return;

            var listItem = lbx.SelectedItem as GalnoRel.Dto.ShortCourseDto;
            if (listItem == null) return;

            lbx.SelectedItem = null;

            // create the workflow window as needed
            if (App.WorkflowWindow == null)
            {
                App.WorkflowWindow = new WorkflowWindow();
            }

            await App.WorkflowWindow.LoadWorkflow(listItem.Id);
        }

        private async void Client_AuthenticationDataUpdated(object sender, GalnoRel.Api.Client.AuthenticationData e)
        {
            if (!await App.VerifyLoggedIn()) return;

            // Reset before the lookup, so a null CurrentUser or a user without an organization
            // ends with Q hidden.
            HasBots = false;

            if (App.Client.CurrentUser != null)
            {
                if (App.Client.CurrentUser.OrganizationId != null)
                {
                    // OrganizationId is nullable; the cast is reached only after the null check.
                    var features = await App.Client.OrganizationsV1.GetOrganizationFeatures((int)App.Client.CurrentUser.OrganizationId);
                    HasBots = features.BotEscallation;
                }
            }
           
            this.ShowOrHideQ();
        }

        private void ShowOrHideQ()
        {
            // the Q chat sits under the palette page, created the first time it is needed
            this.Dispatcher.Invoke(() =>
            {
                // The control is created once, placed in row 2 of gRoot and kept. Later calls only
                // toggle Visibility, so losing the feature collapses the control rather than
                // removing it.
                if (HasBots && App.QControl == null)
                {
                    App.QControl = new QChatControl { Height = 300 };
                    Grid.SetRow(App.QControl, 2);
                    gRoot.Children.Add(App.QControl);
                }
                if (App.QControl != null) App.QControl.Visibility = HasBots ? Visibility.Visible : Visibility.Collapsed;
            });
        }

        public async Task ReportCommand(GalnoRel.Dto.PluginNotifyCommandDto command)
        {
            try
            {
                // Product and version ids go inside quoted JavaScript strings.
                // JsonConvert.ToString turns the command text into a quoted, escaped literal, and
                // NotificationType is passed as its integer. E.g. ProductId 12, VersionId 3,
                // command "Save" and type 1 give GalnoRelReportCommand("12", "3", "Save", 1).
                await this.Plugin.ExecuteScriptAsync($"GalnoRelReportCommand(\"{command.ProductId}\", \"{command.VersionId}\", {JsonConvert.ToString(command.Command)}, {(int)command.NotificationType})");
            }
            catch (Exception ex)
            {
                // do nothing
            }
        }

        private async void CoreWebView2_DOMContentLoaded(object sender, CoreWebView2DOMContentLoadedEventArgs e)
        {
            if (await App.VerifyLoggedIn())
            {
                await App.Client.RefreshLogin();
                // Runs on every DOM load, so a reload or navigation sends fresh tokens and the
                // vendor metadata again.
                await this.Plugin.ExecuteScriptAsync("GalnoRelSetToken(\"" + App.Client.CurrentUser.AccessToken + "\", \"" + App.Client.CurrentUser.IdentityToken + "\");");

                await this.Plugin.ExecuteScriptAsync("GalnoRelSetContentMetaData(\"" + App.ProductVendor + "\", \"" + App.VersionVendor + "\", \"" + string.Empty + "\");");
            }
        }

        private void Plugin_NavigationCompleted(object sender, CoreWebView2NavigationCompletedEventArgs e)
        {
            // Both navigation starting and completion make the web view visible.
            this.Plugin.Visibility = Visibility.Visible;
        }

        private void Plugin_NavigationStarting(object sender, CoreWebView2NavigationStartingEventArgs e)
        {
            this.Plugin.Visibility = Visibility.Visible;
        }

        private async void Plugin_CoreWebView2InitializationCompleted(object sender, CoreWebView2InitializationCompletedEventArgs e)
        {
            // These handlers are attached before the login check, so page messages and DOM events
            // are handled even when the method returns early below.
            this.Plugin.CoreWebView2.DOMContentLoaded += CoreWebView2_DOMContentLoaded;
            this.Plugin.CoreWebView2.WebMessageReceived += CoreWebView2_WebMessageReceived;

            if (!await App.VerifyLoggedIn()) return;

            try
            {
                HasBots = false;

                if (App.Client.CurrentUser != null)
                {
                    if (App.Client.CurrentUser.OrganizationId != null)
                    {
                        var features = await App.Client.OrganizationsV1.GetOrganizationFeatures((int)App.Client.CurrentUser.OrganizationId);
                        HasBots = features.BotEscallation;
                    }
                }

                this.ShowOrHideQ();

                // Subscribed only after the feature lookup succeeds; if the lookup throws, this
                // handler is not attached.
                App.Client.AuthenticationDataUpdated += Client_AuthenticationDataUpdated;
            }
            catch (System.Net.Http.HttpRequestException ex)
            {
                // An HTTP failure is handled by logging out, ignoring any error from that, and
                // then logging in again.
                try
                {
                    await App.Client.Logout();
                }
                catch { }

                await App.Client.Login();
            }
        }
    }
}
