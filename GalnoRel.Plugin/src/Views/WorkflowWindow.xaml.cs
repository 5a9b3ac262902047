/*
 * Shows a workflow page in a WebView2 control as one shared window that the plugin window
 * recreates on demand. Its position and size are read from user settings when it is constructed,
 * written back on moves and resizes, and saved when the window unloads. LoadWorkflow fetches the
 * course to set the title and waits for WebView2 initialization if needed. It then shows the
 * window and navigates with the user's access token and app and dark flags in the query.
 */
using GalnoRel.Plugin.Helpers;
using System;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;

namespace GalnoRel.Plugin.Views
{
    /// <summary>
    /// Interaction logic for WorkflowWindow.xaml
    /// </summary>
    public partial class WorkflowWindow : Window
    {
        public WorkflowWindow()
        {
            InitializeComponent();

            Helpers.WebView2Helpers.IntializeAsync(workflow);

            // Dimensions are stored as [Left, Top, Width, Height], so the array must hold at least
            // four entries.
            this.Left = App.UserSettings.PluginWorkflowDimensions[0];
            this.Top = App.UserSettings.PluginWorkflowDimensions[1];
            this.Width = App.UserSettings.PluginWorkflowDimensions[2];
            this.Height = App.UserSettings.PluginWorkflowDimensions[3];
        }

        public async Task LoadWorkflow(int workflowId)
        {
            var info = await App.Client.CoursesV1.Get(workflowId);

            this.Title = info.Name;

            if (workflow.CoreWebView2 == null)
            {
                // If the core is not ready yet, a TaskCompletionSource turns the
                // InitializationCompleted event into something that can be awaited.
                var initialized = new TaskCompletionSource<bool>();
                workflow.CoreWebView2InitializationCompleted += (s, e) => initialized.TrySetResult(e.IsSuccess);
                await initialized.Task;
            }

            Application.Current.Dispatcher.Invoke(() =>
            {
                this.Show();
                this.Activate();

                workflow.CoreWebView2.Navigate($"https://www.galnorel.com/organization/workflows/{workflowId}?isapp=true&dark=true&token={App.Client.CurrentUser.AccessToken}");
            });
        }

        private void Window_Unloaded(object sender, RoutedEventArgs e)
        {
            // Loading an almost empty document replaces the workflow page before the window goes
            // away.
            workflow.NavigateToString("<html><body></body></html");

            try
            {
                App.SaveUserSettings();
            }
            catch (Exception ex)
            {
                App.LogError("Saving User Settings", ex);
            }

            // Clearing the shared reference makes the next workflow selection build a new window.
            App.WorkflowWindow = null;
        }

        private void Window_LocationChanged(object sender, System.EventArgs e)
        {
            // only save dimensions if we are still visible
            if (this.Visibility != Visibility.Visible) return;

            // remember the size
            App.UserSettings.PluginWorkflowDimensions = new double[] { this.Left, this.Top, this.Width, this.Height };
        }

        private void Window_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            // Unlike LocationChanged, this stores the bounds even when the window is not visible.
            App.UserSettings.PluginWorkflowDimensions = new double[] { this.Left, this.Top, this.Width, this.Height };
        }
    }
}
