/*
 * Prepares a WPF WebView2 control by creating a browser environment whose user data folder sits
 * under the system temp path, then binding the control to that environment. Failures are logged,
 * not thrown.
 */
using GalnoRel.Common.Utilities;
using GalnoRel.Plugin.Models;
using Microsoft.Web.WebView2.Core;
using Microsoft.Web.WebView2.Wpf;
using System;
using System.Diagnostics;
using System.IO;

namespace GalnoRel.Plugin.Helpers
{
    internal sealed class WebView2Helpers
    {
        public static async void IntializeAsync(WebView2 webView)
        {
            try
            {
                var env = await CoreWebView2Environment.CreateAsync(null, Path.Combine(Path.GetTempPath(), "GalnoRel_Plugin"), null);

                await webView.EnsureCoreWebView2Async(env);

                // CoreWebView2 exists only after the await above completes, so dev tools are
                // opened after it, and only while a debugger is attached.
                if (Debugger.IsAttached)
                {
                    webView.CoreWebView2.OpenDevToolsWindow();
                }
            }
            catch (Exception ex)
            {
                App.LogError("WebView2 Init", ex);
            }
     
        }
    }
}
