/*
 * Implements the WCF service contract through which a host application drives the plugin's WPF
 * windows. The service runs one instance per client session, but shared state lives in static App
 * members, such as the single PluginWindow that several calls create lazily. Calls that touch
 * windows marshal onto the application dispatcher, so WPF objects are used from the UI thread.
 */
using GalnoRel.Common.Utilities;
using GalnoRel.Plugin.Services.Models;
using System;
using System.Diagnostics;
using System.ServiceModel;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Interop;

namespace GalnoRel.Plugin.Services
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.PerSession)]
    public class PluginService : IPlugin
    {
        /// <summary>
        /// EnsureHandle creates the Win32 handle without showing the window, so a handle can be
        /// returned for a palette that has never been displayed.
        /// </summary>
        public async Task<IntPtr> GetPaletteWindowHandleAsync()
        {
            return await Application.Current.Dispatcher.InvokeAsync(() =>
            {
                App.PluginWindow ??= new Views.PluginWindow();
                return new WindowInteropHelper(App.PluginWindow).EnsureHandle();
            });
        }

        public async Task ReportCommandAsync(PluginNotifyCommand notification)
        {
            // Dispatcher.Invoke returns the Task of the async lambda. Awaiting that Task makes
            // this call finish only after the login check and the command report are done.
            await Application.Current.Dispatcher.Invoke(async Task () =>
            {
                try
                {
                    if (await App.VerifyLoggedIn())
                    {
                        if (App.UserSettings.UsePlugin)
                        {
                            App.PluginWindow ??= new Views.PluginWindow();

                            // The numeric NotificationType is cast to the DTO enum, so both enums
                            // must keep the same underlying values.
                            await App.PluginWindow.ReportCommand(new Dto.PluginNotifyCommandDto { Command = notification.Command, NotificationType = (Dto.Enums.CommandNotificationTypes)notification.NotificationType, ProductId = notification.ProductId, VersionId = notification.VersionId });
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Errors are shown to the user and logged but not passed back, so the remote
                    // caller's await completes normally.
                    MessageBox.Show(ex.UnwindException());
                    App.LogError(nameof(ReportCommandAsync), ex);
                }
            });
        }

        /// <summary>
        /// Stores the two strings in App statics directly, with no switch to the dispatcher.
        /// </summary>
        public Task SetProductVersion(string product, string vendor)
        {
            App.ProductVendor = product;
            App.VersionVendor = vendor;
            return Task.CompletedTask;
        }

        public void ShowHomeWindow()
        {
            Application.Current.Dispatcher.Invoke(() =>
            {
                Application.Current.Dispatcher.Invoke(() =>
                {
                    Process.Start("https://portal.elearning-vendor.example");
                });
            });
        }

        public Task ShowPaletteWindowAsync()
        {
            App.PluginWindow ??= new Views.PluginWindow();

            Application.Current.Dispatcher.Invoke(() =>
            {
                App.PluginWindow.Visibility = Visibility.Visible;
            });
            return Task.CompletedTask;
        }

        public bool? ShowSettingsWindow()
        {
            // ShowDialog blocks this call until the settings window closes, and its nullable
            // result is returned to the caller.
            return Application.Current.Dispatcher.Invoke(() =>
                        {
                            var settingsWindow = new Views.SettingsWindow();
                            settingsWindow.Activate();
                            settingsWindow.Topmost = true;
                            return settingsWindow.ShowDialog();
                        });
        }

        public void ShowWebsite()
        {
            App.TryOpenUrl("https://www.elearning-vendor.example");
        }
    }
}
