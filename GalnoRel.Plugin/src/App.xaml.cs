/*
 * Runs the plugin process: Main prepares the per-user data folder, log and settings paths, then
 * builds and runs the WPF application. Startup opens a named-pipe service host and rebuilds the
 * API client, restoring a saved login from the encrypted token in the user settings. The static
 * members share this state with the rest of the plugin: the API client, the settings object, the
 * open windows, the notification service and a cached product/version pair. Login changes flow
 * from the client's event into the settings file and the notification connection. Logging and
 * settings writes retry on file-access errors instead of throwing.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Security;
using System.ServiceModel;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using GalnoRel.Api.Client;
using GalnoRel.Common.Utilities;
using GalnoRel.Dto;
using GalnoRel.Plugin.Models;
using GalnoRel.Plugin.Properties;
using GalnoRel.Plugin.Services;
using GalnoRel.Plugin.Views;
using Microsoft.AppCenter;
using Microsoft.AppCenter.Analytics;
using Microsoft.AppCenter.Crashes;
using Microsoft.Win32;
using Newtonsoft.Json;
using System.Web;

namespace GalnoRel.Plugin
{
    /// <summary>
    /// Interaction logic for App.xaml
    /// </summary>
    public partial class App
    {
        /// <summary>
        /// Shared across the plugin; created in OnStartup with the API base address, so it is null
        /// before startup runs.
        /// </summary>
        public static HttpClient HttpClient;

        /// <summary>
        /// Created in OnStartup around HttpClient and the OIDC options; login state changes are
        /// reported through AuthenticationDataUpdated.
        /// </summary>
        public static Api.Client.Client Client;

        /// <summary>
        /// Loaded by the constructor from the settings file, or a fresh instance when the file is
        /// missing or unreadable.
        /// </summary>
        public static UserSettings UserSettings;
        
        /// <summary>
        /// Kept in a field so the pipe host stays referenced for the life of the application.
        /// </summary>
        private ServiceHost serviceHost;

        public event PropertyChangedEventHandler PropertyChanged;
        
        public static PluginWindow PluginWindow = null;
        public static LessonWindow LessonWindow = null;
        public static WorkflowWindow WorkflowWindow = null;
        public static QChatControl QControl = null;
        public static NotificationService Notifications = new NotificationService();

        public static string GalnoRelSettingsPath { get; set; }
        private static string LocalSettingsFilePath { get; set; }
        private static string LogFileName { get; set; }

        // product id and version id conversion caching
        private static bool isLoggingIn = false;
        /// <summary>
        /// Cached together with _VersionId by GetProductVersion; a lookup runs again whenever
        /// either one is still null.
        /// </summary>
        private static int? _ProductId;
        private static int? _VersionId;
        public static string ProductVendor { get; set; }
        public static string VersionVendor { get; set; }

        /// <summary>
        /// WPF windows and COM-based dialogs need the main thread to run in a single-threaded
        /// apartment.
        /// </summary>
        [STAThread]
        public static void Main()
        {
            // The OR adds these protocol versions to those already enabled rather than replacing
            // them.
            ServicePointManager.SecurityProtocol |= SecurityProtocolType.Tls | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;

            AppCenter.Start("APPCENTER_APP_SECRET", typeof(Analytics), typeof(Crashes));
            // Crash reports wait for a user confirmation before they are sent.
            Crashes.ShouldAwaitUserConfirmation = () => { return true; };

            GalnoRelSettingsPath = Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.LocalApplicationData), "GalnoRel");
            // Must exist before the log and settings paths below are used for writing.
            if (!Directory.Exists(GalnoRelSettingsPath)) Directory.CreateDirectory(GalnoRelSettingsPath);
            LogFileName = Path.Combine(GalnoRelSettingsPath, "plugin errors.log");
            // LogFileName has to be assigned first, because LogInformation appends to that path.
            LogInformation("Entry Point");

            // Must be set before new App(), since the constructor reads settings from this path.
            LocalSettingsFilePath = Path.Combine(GalnoRelSettingsPath, "PluginSettings.json");

            var app = new App();
            app.InitializeComponent();
            LogInformation("Before run");
            app.Run();
        }

        public App()
        {
            LoadUserSettings();
        }

        private void Application_Startup(object sender, StartupEventArgs e)
        {
            if (e.Args.Length == 0)
            {
                LogInformation("Application Start up no args");
                serviceHost = new ServiceHost(typeof(PluginService), new Uri("net.pipe://localhost/PluginService"));
                serviceHost.AddServiceEndpoint(typeof(IPlugin), new NetNamedPipeBinding(), "net.pipe://localhost/PluginService");
                serviceHost.Open();
            }
            else
            {
                LogInformation("Application Start Up with args " + e.Args[0].ToString());
                serviceHost = new ServiceHost(typeof(PluginService), new Uri("net.pipe://localhost/PluginService/" + e.Args[0] ));
                serviceHost.AddServiceEndpoint(typeof(IPlugin), new NetNamedPipeBinding(), "net.pipe://localhost/PluginService/" + e.Args[0]);
                serviceHost.Open();
            }
        }

        protected override async void OnStartup(StartupEventArgs e)
        {
            base.OnStartup(e);

            AuthenticationData userData = null;
            // The token is stored encrypted; it is decrypted and then parsed as JSON into
            // AuthenticationData.
            if (!String.IsNullOrWhiteSpace(UserSettings.Token))
            {
                try
                {
                    // A token that fails to decrypt or parse is cleared, so the client starts
                    // without a user and a fresh login is needed.
                    userData = JsonConvert.DeserializeObject<AuthenticationData>(UserSettings.Token.DecryptString());
                }
                catch (Exception)
                {
                    // invalid token, user will need to log in again
                    UserSettings.Token = null;
                }
            }

            HttpClient = new HttpClient
            {
                BaseAddress = new Uri(Settings.Default.ApiUrl, UriKind.Absolute),
                Timeout = TimeSpan.FromMinutes(2)
            };

            // The client secret is kept encrypted in the settings and decrypted here. The redirect
            // carries the portal address URL-encoded in its query string.
            var OidcOptions = new IdentityModel.OidcClient.OidcClientOptions
            {
                ClientId = Settings.Default.ClientId,
                ClientSecret = Settings.Default.ClientSecret.DecryptString(),
                Scope = "openid profile email offline_access",
                Authority = Settings.Default.ApiUrl,
                Browser = new Account.LoginBrowser("Authenticating...", 1024, 768),
                RedirectUri = Settings.Default.ApiUrl + "/identity/account/complete?portal=" + HttpUtility.UrlEncode(Settings.Default.PortalUrl),
                LoadProfile = false,
                RefreshDiscoveryOnSignatureFailure = true,
                RefreshDiscoveryDocumentForLogin = false,
                Policy = new IdentityModel.OidcClient.Policy()
                {
                    ValidateTokenIssuerName = true
                },
                IdentityTokenValidator = new IdentityModel.OidcClient.JwtHandlerIdentityTokenValidator(),
            };

            // userData may be null here, in which case CurrentUser is expected to be unset and the
            // refresh and connect steps below are skipped.
            Client = new Api.Client.Client(HttpClient, OidcOptions, userData);
            // Subscribed after construction, so any state the client builds from userData does not
            // raise this event.
            Client.AuthenticationDataUpdated += Client_AuthenticationDataUpdated;

            try
            {
                if (Client.CurrentUser != null)
                {
                    // An expired access token is refreshed before the notification connection is
                    // opened.
                    if (Client.CurrentUser.AccessTokenExpiration < DateTimeOffset.UtcNow)
                    {
                        await Client.RefreshLogin();
                    }

                    await Notifications.Connect();
                }
            }
            catch (Exception ex)
            {
                // Startup failures are only logged; the app keeps running and later calls to
                // VerifyLoggedIn can prompt for a login.
                LogError("Failed to refresh Token", ex);
            }
        }

        /// <summary>
        /// A null argument means logout: the token is cleared and notifications disconnected.
        /// Otherwise the new data is encrypted into the settings and notifications connect. Both
        /// paths end by saving the settings file.
        /// </summary>
        private async void Client_AuthenticationDataUpdated(object sender, AuthenticationData e)
        {
            if (e == null)
            {
                // logged out
                UserSettings.Token = null;
                if (Notifications.IsConnected)
                {
                    await Notifications.Disconnect();
                }
            }
            else
            {
                // update to our settings object
                UserSettings.Token = JsonConvert.SerializeObject(e).EncryptString();
                if (!Notifications.IsConnected)
                {
                    await Notifications.Connect();
                }
            }
            App.SaveUserSettings();
        }

        /// <summary>
        /// Calls are serialized by polling isLoggingIn every 200 ms, so a second caller waits until
        /// the first finishes before validating again. Errors are turned into false rather than
        /// thrown.
        /// </summary>
        public static async Task<bool> VerifyLoggedIn()
        {
            while (isLoggingIn)
            {
                await Task.Delay(200);
            }
            isLoggingIn = true;
            try
            {
                await Client.ValidateLogin();
                return true;
            }
            catch (Exception ex)
            {
                // Matches the token-lifetime message that appears when the local clock is behind,
                // and shows the user a specific dialog.
                if (ex.Message.Contains("Lifetime validation failed. The token is not yet valid."))
                {
                    MessageBox.Show("We're sorry but we're unable to log you in to your GalnoRel Account because your clock is not set to the proper time. Please adjust your time and try again.");
                    return false;
                }
                else if (ex.Message.Contains("UserCancel"))
                {
                    return false;
                }
                else
                {
                    LogError("VerifyLoggedIn", ex);
                    return false;
                }
            }
            finally
            {
                // Resetting the flag in finally releases waiting callers whatever the outcome.
                isLoggingIn = false;
            }
        }

        /// <summary>
        /// The first successful call resolves ProductVendor and VersionVendor through the API and
        /// caches the ids; later calls return the cache without any network call.
        /// </summary>
        public static async Task<(int ProductId, int VersionId)> GetProductVersion()
        {
            if (!_ProductId.HasValue || !_VersionId.HasValue)
            {
                try
                {
                    if (!await VerifyLoggedIn())
                    {
                        throw new SecurityException("Invalid credentials");
                    }

                    ProductVersionDto dto = await Client.ProductsV1.GetVersionFromVendorInfo(ProductVendor, VersionVendor);
                    _ProductId = dto.ProductId;
                    _VersionId = dto.Id;
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.UnwindException());
                    LogError("SetProductVersion", ex);
                    // The error is shown, logged and rethrown, and the cache stays empty, so the
                    // next call tries the lookup again.
                    throw;
                }
            }

            return (_ProductId.Value, _VersionId.Value);
        }

        /// <summary>
        /// Runs from the constructor. Any failure, including unparsable JSON, falls back to default
        /// settings.
        /// </summary>
        private void LoadUserSettings()
        {
            try
            {
                if (File.Exists(LocalSettingsFilePath))
                {
                    // A failed read is retried up to five times with 300 ms pauses, six attempts
                    // and about 1.5 s of waiting at most, before the exception goes to the outer
                    // catch.
                    int i = 0;
                    string text;
                    while (true)
                    {
                        try
                        {
                            text = File.ReadAllText(LocalSettingsFilePath);
                            break;
                        }
                        catch
                        {
                            if (i < 5)
                            {
                                ++i;
                                Thread.Sleep(300);
                                continue;
                            }
                            throw;
                        }
                    }
                    // If the file holds only "null", this yields null and the subscription below
                    // throws, which the outer catch turns into default settings.
                    UserSettings = JsonConvert.DeserializeObject<UserSettings>(text);
                }
                else
                {
                    UserSettings = new UserSettings();
                }

                UserSettings.PropertyChanged += UserSettings_PropertyChanged;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("UserSettings"));
            }
            catch
            {
                UserSettings = new UserSettings();
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("UserSettings"));
            }
        }

        private void UserSettings_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
        }

        /// <summary>
        /// Each attempt serializes the current settings, writes them to a new temp file and copies
        /// it over the settings file with overwrite. The temp file is deleted after every attempt.
        /// </summary>
        public static void SaveUserSettings()
        {
            int attempt = 0;

            while (true)
            {
                string data = JsonConvert.SerializeObject(UserSettings);
                string tempFileName = null;
                try
                {
                    tempFileName = Path.GetTempFileName();
                    File.WriteAllText(tempFileName, data);
                    File.Copy(tempFileName, LocalSettingsFilePath, true);
                    break;
                }
                catch (Exception)
                {
                    // This is probably happening because it is already in use, retry
                    if (attempt < 5) attempt++;
                    else break;
                }
                finally
                {
                    if (tempFileName != null)
                    {
                        try { File.Delete(tempFileName); } catch { }
                    }
                }
            }
        }

        /// <summary>
        /// Tries three ways to open the URL in order and returns true at the first that does not
        /// throw; false means all three failed.
        /// </summary>
        public static bool TryOpenUrl(string p_url)
        {
            try
            {
                // Reads the command line registered for the http shell handler and replaces its %1
                // with the URL. Double quotes in the URL are encoded as %22 so they cannot end the
                // quoted argument.
                var url = Registry.GetValue(@"HKEY_CURRENT_USER\Software\Classes\http\shell\open\command", null, null) as string;
                if (!string.IsNullOrEmpty(url) )
                {
                    Process.Start(url.Replace("%1", p_url?.Replace("\"", "%22")));
                    return true;
                }
            }
            catch { }

            try
            {
                // Lets the shell resolve the URL on its own.
                System.Diagnostics.Process.Start(p_url);
                return true;
            }
            catch { }

            try
            {
                var p = App.GetWindowsPath("explorer.exe");
                // Falls back to passing the quoted URL to explorer.exe from the Windows folder. If
                // that is not found, p is null and Process.Start throws, which ends in false.
                var args = "\"" + p_url?.Replace("\"", "%22") + "\"";
                System.Diagnostics.Process.Start(p, args);
                return true;
            }
            catch { }

            return false;
        }

        /// <summary>
        /// Appends a UTC timestamp, the message and two blank lines. A failed write is retried
        /// after 500, 1000, 1500 and 2000 ms; after the fifth failure the entry is dropped
        /// silently.
        /// </summary>
        public static void LogInformation(string message)
        {
            int attempt = 0;
            while (true)
            {
                try
                {
                    File.AppendAllLines(LogFileName, new[] { DateTimeOffset.UtcNow.ToString(), message, string.Empty, string.Empty });
                }
                catch
                {
                    attempt++;
                    if(attempt < 5)
                    {
                        Thread.Sleep(500 * attempt);
                        continue;
                    }
                }
                break;
            }
        }

        /// <summary>
        /// Writes only the exception's message and stack trace, not inner exceptions.
        /// </summary>
        public static void LogError(string title, Exception ex)
        {
            LogError(title, ex.Message, ex.StackTrace);
        }

        /// <summary>
        /// Uses the same retry schedule as LogInformation: five attempts with growing pauses, then
        /// gives up without throwing.
        /// </summary>
        public static void LogError(string title, string body, string stackTrace)
        {
            int attempt = 0;
            while (true)
            {
                try
                {
                    File.AppendAllLines(LogFileName, new[] { title, body, stackTrace, string.Empty, string.Empty });
                }
                catch
                {
                    attempt++;
                    if(attempt < 5)
                    {
                        Thread.Sleep(500 * attempt);
                        continue;
                    }
                }
                break;
            }
        }

        /// <summary> Try to find the windows path for the specified filename. </summary>
        /// <param name="p_fileName">Name of the file.</param>
        /// <returns>If the file is found, the complete path to the file. Otherwise, null.</returns>
        private static string GetWindowsPath(string p_fileName)
        {
            string szWindowsDir = null; //Windows folder path to be retrieved
            //Different environment variable settings can point to the Windows system folder, try accordingly

            for (int k = 0; k < 3; k++) //Check each variable
            {
                // Candidates are tried in order: SystemRoot, then windir, then the parent of the
                // System folder. An exception from any one just moves on to the next.
                try //Might get an exception while checking
                {
                    //Check the next location
                    if (k == 0) { szWindowsDir = System.Environment.GetEnvironmentVariable("SystemRoot"); }
                    else if (k == 1) { szWindowsDir = System.Environment.GetEnvironmentVariable("windir"); }
                    else if (k == 2) { szWindowsDir = System.IO.Directory.GetParent(System.Environment.GetFolderPath(System.Environment.SpecialFolder.System)).FullName; }

                    if (szWindowsDir != null)
                    {
                        // check if the file exists in the Windows system path
                        szWindowsDir = System.IO.Path.Combine(szWindowsDir, p_fileName);
                        if (System.IO.File.Exists(szWindowsDir))
                        {
                            return szWindowsDir; // we found it!
                        }
                    }// if result not empty
                }
                catch { }
            }// for variables

            // Reached when none of the three folders contains the file.
            return null;
        }
    }
}
