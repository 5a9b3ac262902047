/*
 * Implements the OIDC client's IBrowser by showing the sign-in page in a WebView2 control inside a
 * WPF window. InvokeAsync builds the window on the UI thread and returns a task. The task
 * completes with Success and the full URI when navigation reaches the end URL, or with UserCancel
 * when the window closes first.
 */
using IdentityModel.OidcClient.Browser;
using Microsoft.Web.WebView2.Wpf;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;

namespace GalnoRel.Plugin.Account
{
    /// <summary>
    /// Shows the sign-in page in a WebView2 window; navigating to the end URL completes it, closing the window
    /// is a user cancel.
    /// </summary>
    public class LoginBrowser : IBrowser
    {
        /// <summary>
        /// Window caption and size, fixed at construction and used for every sign-in window.
        /// </summary>
        private readonly string title;
        private readonly double width;
        private readonly double height;

        public LoginBrowser(string title, double width, double height)
        {
            this.title = title;
            this.width = width;
            this.height = height;
        }

        /// <summary>
        /// The returned task is completed only by the navigation or Closed handlers, so it stays
        /// pending until one of them runs.
        /// </summary>
        public Task<BrowserResult> InvokeAsync(BrowserOptions options, CancellationToken cancellationToken = default)
        {
            var result = new TaskCompletionSource<BrowserResult>();
            // Dispatcher.Invoke runs the block synchronously on the WPF UI thread, because the
            // window and WebView2 must be created there.
            Application.Current.Dispatcher.Invoke(() =>
            {
                var webView = new WebView2();
                var window = new Window { Title = title, Width = width, Height = height, Content = webView };
                // Navigation to the start URL waits until the WebView2 core reports that
                // initialization is complete.
                webView.CoreWebView2InitializationCompleted += (s, e) => webView.CoreWebView2.Navigate(options.StartUrl);
                webView.NavigationStarting += (s, e) =>
                {
                    // A prefix match: any URI beginning with EndUrl, including its query string,
                    // counts as the end of sign-in.
                    if (!e.Uri.StartsWith(options.EndUrl)) return;
                    // Cancelling keeps the browser from loading the redirect target; the URI
                    // itself already holds the response.
                    e.Cancel = true;
                    result.TrySetResult(new BrowserResult { ResultType = BrowserResultType.Success, Response = e.Uri });
                    window.Close();
                };
                // Closing after success also raises Closed, but the result is already set, so
                // TrySetResult leaves the Success result in place.
                window.Closed += (s, e) => result.TrySetResult(new BrowserResult { ResultType = BrowserResultType.UserCancel });
                Helpers.WebView2Helpers.IntializeAsync(webView);
                window.Show();
            });
            return result.Task;
        }
    }
}
