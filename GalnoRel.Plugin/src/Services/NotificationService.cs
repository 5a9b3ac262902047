/*
 * Keeps three SignalR hub connections to the API open: a system hub, a Q chat hub and a per-user
 * hub. Their pushed messages are handed to the UI thread. Connect first tears down any existing
 * connections, builds fresh ones, then starts all three in parallel. IsConnected becomes true only
 * when every start succeeds; any failure disposes everything again and logs the error. Each
 * connection reads the current user's access token through a provider delegate rather than a value
 * captured at build time. System and user broadcasts become message boxes, while Q hub events go
 * to the shared Q chat control when it exists.
 */
using GalnoRel.Dto;
using GalnoRel.Plugin;
using Microsoft.AspNetCore.SignalR.Client;
using System;
using System.Threading.Tasks;
using System.Windows;

namespace GalnoRel.Plugin.Services
{
    public class NotificationService
    {
        /// <summary>
        /// Set only after all three hubs start, and cleared at the start of every Disconnect;
        /// SendQMessage reads it to decide whether to connect first.
        /// </summary>
        public bool IsConnected { get; private set; }

        private HubConnection SystemConnection;
        private HubConnection QConnection;
        private HubConnection UserConnection;

        public async Task Connect()
        {
            // Disposing first means a second Connect call does not leave an older set of
            // connections, and their handlers, running beside the new ones.
            await this.Disconnect();

            this.ConfigureSystem();
            this.ConfigureQ();
            this.ConfigureUser();

            try
            {
                // Calling StartAsync on all three before awaiting lets the handshakes run
                // concurrently; WhenAll faults if any one of them fails, even when the others
                // succeeded.
                var task1 = SystemConnection.StartAsync();
                var task2 = QConnection.StartAsync();
                var task3 = UserConnection.StartAsync();

                await Task.WhenAll(task1, task2, task3);

                IsConnected = true;
            }
            catch (Exception ex)
            {
                // A partial start is not kept: hubs that did connect are disposed too, so the
                // state is all connected or none.
                await this.Disconnect();

                App.LogError("Notification Connection Error", ex);
            }
        }

        public async Task SendQMessage(QMessageDto message)
        {
            // Connects on demand; if that attempt also fails, the method returns without sending,
            // and Connect has already logged the error.
            if (!this.IsConnected) await this.Connect();

            if (!this.IsConnected) return;

            await this.QConnection.InvokeAsync("SendMessage", message);
        }

        public async Task RespondToEscallationRequest(QExpertEscallationResponseDto message)
        {
            // Precondition: a prior Connect must have built QConnection, because it is used here
            // without a connection check.
            await this.QConnection.InvokeAsync("RespondToEscallationRequest", message);
        }

        private void ConfigureQ()
        {
            /** Q hub setup **/
            this.QConnection = new HubConnectionBuilder()
                .WithUrl($"{Properties.Settings.Default.ApiUrl}/Hubs/Q", options =>
                {
                    // The delegate is called by the client when it needs a token, so it returns
                    // whatever token the current user holds at that moment.
                    options.AccessTokenProvider = () =>
                    {
                        return Task.FromResult(App.Client.CurrentUser.AccessToken);
                    };
                }).Build();

            // Hub callbacks are marshalled onto the UI thread through the dispatcher. The null
            // check covers the case where the Q chat control was never created, which happens when
            // the organization lacks bot escalation.
            this.QConnection.On<QMessageDto>("BroadcastData", (message) =>
                {
                    Application.Current.Dispatcher.Invoke(() =>
                    {
                        if (App.QControl != null)
                        {
                            App.QControl.ReceiveMessage(message);
                        }
                    });
                });

            // Expert replies take the same ReceiveMessage path as ordinary Q broadcasts.
            QConnection.On<QMessageDto>("BroadcastExpertData", (message) =>
            {
                Application.Current.Dispatcher.Invoke(() =>
                {
                    if (App.QControl != null)
                    {
                        App.QControl.ReceiveMessage(message);
                    }
                });
            });

            // Only the conversation id is sent with this event, and it is passed straight to
            // ExpertComplete.
            QConnection.On<int>("BroadcastExpertComplete", (conversationId) =>
            {
                Application.Current.Dispatcher.Invoke(() =>
                {
                    if (App.QControl != null)
                    {
                        App.QControl.ExpertComplete(conversationId);
                    }
                });
            });
        }

        private void ConfigureUser()
        {
            /** User notification hub setup **/
            this.UserConnection = new HubConnectionBuilder()
                    .WithUrl($"{Properties.Settings.Default.ApiUrl}/Hubs/Users", options =>
                    {
                        options.AccessTokenProvider = () =>
                        {
                            return Task.FromResult(App.Client.CurrentUser.AccessToken);
                        };
                    }).Build();

            // User and system broadcasts share ShowNotification, so messages from either hub look
            // the same.
            this.UserConnection.On<NotificationDto>("Broadcast", (message) =>
            {
                this.ShowNotification(message);
            });
        }

        private void ConfigureSystem()
        {
            this.SystemConnection = new HubConnectionBuilder()
                    .WithUrl($"{Properties.Settings.Default.ApiUrl}/Hubs/Web", options =>
                    {
                        options.AccessTokenProvider = () =>
                        {
                            return Task.FromResult(App.Client.CurrentUser.AccessToken);
                        };
                    }).Build();

            this.SystemConnection.On<NotificationDto>("Broadcast", (message) =>
            {
                this.ShowNotification(message);
            });
        }

        private void ShowNotification(NotificationDto notification)
        {
            // Dispatcher.Invoke is synchronous and MessageBox.Show is modal, so the hub callback
            // blocks until the user dismisses the box.
            Application.Current.Dispatcher.Invoke(() =>
            {
                MessageBox.Show(notification.Message, notification.Title);
            });
        }

        public async Task Disconnect()
        {
            // Cleared before any dispose, so the flag is already false even if one of the
            // DisposeAsync calls below throws.
            this.IsConnected = false;

            if (this.SystemConnection != null)
            {
                await this.SystemConnection.DisposeAsync();
                // Nulling each field lets a later Disconnect skip it and leaves Connect to rebuild
                // it.
                this.SystemConnection = null;
            }

            if (this.QConnection != null)
            {
                await this.QConnection.DisposeAsync();
                this.QConnection = null;
            }
            
            if (this.UserConnection != null)
            {
                await this.UserConnection.DisposeAsync();
                this.UserConnection = null;
            }
        }
    }
}
