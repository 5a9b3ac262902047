/*
 * Keeps one WCF named-pipe client to a separately launched helper executable and sends every
 * plugin request through it. Each request method first awaits ConstructClient. That method either
 * waits out a construction already in progress, or launches the exe through LaunchApplication and
 * then has CheckClient rebuild a missing or broken channel and send ProductId and VersionId.
 * Failed requests are tried four times in all, with waits of 1, 2 and 3 seconds, and the last
 * exception is appended to a log file under LocalApplicationData. The static fields hold the
 * shared process id, client, per-instance pipe GUID, loaded settings and the last reported
 * command.
 */
using GalnoRel.Plugin.Common.Models;
using GalnoRel.Plugin.Services;
using GalnoRel.Plugin.Services.Models;
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.ServiceModel;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows;

namespace GalnoRel.Plugin.Common
{
    public static class Communication
    {
        /// <summary>
        /// Id of the process LaunchApplication started. Null means none has been started yet or
        /// CloseApplication cleared it. LaunchApplication also resets it when no running process
        /// has this id.
        /// </summary>
        private static int? AppId;

        /// <summary>
        /// Replaced by CheckClient whenever it is null, faulted, closed or closing.
        /// </summary>
        private static PluginClient Client;

        public static ApplicationSettings Settings;

        /// <summary>
        /// LastCommand and CommandIssued let RefreshPalette drop a repeat of the same command.
        /// CommandIssued starts at MinValue, so the first command is never dropped.
        /// </summary>
        private static string LastCommand;

        private static DateTimeOffset CommandIssued;

        /// <summary>
        /// ProductId and VersionId are read at send time, both by CheckClient and by every command
        /// report.
        /// </summary>
        public static string ProductId;

        public static string VersionId;

        public static string AppGuid;

        /// <summary>
        /// True while one caller is launching and checking, so overlapping callers wait instead of
        /// starting a second process.
        /// </summary>
        private static bool constructing;

        static Communication()
        {
            AppId = null;
            LastCommand = null;
            CommandIssued = DateTimeOffset.MinValue;
            ProductId = null;
            VersionId = null;
            // 32 hex characters with the hyphens removed. The same value is passed to the exe as
            // its command-line argument and appended to the pipe address in CheckClient.
            AppGuid = Guid.NewGuid().ToString().Replace("-", string.Empty);
            constructing = false;
            // Loaded once here, and reloaded only when ShowSettings gets a true dialog result.
            Settings = ApplicationSettings.Load();
        }

        /// <summary>
        /// LaunchApplication returns true for a new process, null when the known process is still
        /// running, and false on failure. False becomes an exception, which the caller's retry loop
        /// catches. Product and version are forced out only after a new launch.
        /// </summary>
        private static async Task ConstructClient()
        {
            if (constructing)
            {
                // Polls every 300 ms until the other caller's finally block clears the flag.
                while (constructing)
                {
                    await Task.Delay(300);
                }

                // The caller that did the construction already sent product and version, so only a
                // broken channel makes this check send them again.
                await CheckClient();
            }
            else
            {
                try
                {
                    constructing = true;
                    bool? isNewLaunch = LaunchApplication();
                    if (isNewLaunch != null && !isNewLaunch.Value)
                    {
                        throw new InvalidOperationException($"The application could not be launched.");
                    }

                    await CheckClient(isNewLaunch != null && isNewLaunch.Value);
                }
                finally
                {
                    // Cleared even when the launch throws, otherwise waiting callers would loop
                    // forever.
                    constructing = false;
                }
            }
        }

        public static async Task CheckClient(bool shouldSetProduct = false)
        {
            if (Client == null || Client.State == CommunicationState.Faulted || Client.State == CommunicationState.Closed || Client.State == CommunicationState.Closing)
            {
                // Abort rather than Close, because closing a faulted WCF channel throws.
                Client?.Abort();
                // With a debugger attached the fixed address without the AppGuid suffix is used.
                if (Debugger.IsAttached)
                {
                    Client = new PluginClient(new NetNamedPipeBinding(), new EndpointAddress("net.pipe://localhost/PluginService"));
                }
                else
                {
                    Client = new PluginClient(new NetNamedPipeBinding(), new EndpointAddress("net.pipe://localhost/PluginService/" + AppGuid));
                }

                // A freshly created channel always sends product and version, whatever the caller
                // passed.
                shouldSetProduct = true;
            }

            if (shouldSetProduct)
            {
                await Client.SetProductVersion(ProductId, VersionId);
            }
        }

        /// <summary>
        /// Gives IntPtr.Zero after the fourth failure, so callers must treat zero as "no handle".
        /// </summary>
        public static async Task<IntPtr> GetPaletteWindowHandle()
        {
            IntPtr ptr;
            int tries = 0;
            while (true)
            {
                try
                {
                    await ConstructClient();
                    ptr = await Client.GetPaletteWindowHandleAsync();
                    break;
                }
                catch (Exception ex)
                {
                    tries++;
                    if (tries >= 4)
                    {
                        LogError(ex);
                        ptr = IntPtr.Zero;
                        break;
                    }

                    // The wait grows with each failure: 1 s, then 2 s, then 3 s. The fourth
                    // failure breaks out before reaching here.
                    await Task.Delay(1000 * tries);
                }
            }

            return ptr;
        }

        public static async Task ShowPaletteWindow()
        {
            int tries = 0;
            while (true)
            {
                try
                {
                    await ConstructClient();
                    await Client.ShowPaletteWindowAsync();
                    break;
                }
                catch (Exception ex)
                {
                    tries++;
                    if (tries >= 4)
                    {
                        LogError(ex);
                        break;
                    }

                    await Task.Delay(1000 * tries);
                }
            }
        }

        public static async Task ShowHome()
        {
            int tries = 0;
            while (true)
            {
                try
                {
                    await ConstructClient();
                    Client.ShowHomeWindow();
                    break;
                }
                catch (Exception ex)
                {
                    tries++;
                    if (tries >= 4)
                    {
                        LogError(ex);
                        break;
                    }

                    await Task.Delay(1000 * tries);
                }
            }
        }

        public static async Task ShowWebsite()
        {
            int tries = 0;
            while (true)
            {
                try
                {
                    await ConstructClient();
                    Client.ShowWebsite();
                    break;
                }
                catch (Exception ex)
                {
                    tries++;
                    if (tries >= 4)
                    {
                        LogError(ex);
                        break;
                    }

                    await Task.Delay(1000 * tries);
                }
            }
        }

        /// <summary>
        /// Returns the dialog result, or false once all four attempts fail.
        /// </summary>
        public static async Task<bool?> ShowSettings()
        {
            bool? dialogValue;
            int tries = 0;
            while (true)
            {
                try
                {
                    await ConstructClient();
                    dialogValue = Client.ShowSettingsWindow();
                    // Only an accepted dialog reloads Settings from disk, so callers see the saved
                    // flags.
                    if (dialogValue == true)
                    {
                        Settings = ApplicationSettings.Load();
                    }
                    break;
                }
                catch (Exception ex)
                {
                    tries++;
                    if (tries >= 4)
                    {
                        LogError(ex);
                        dialogValue = false;
                        break;
                    }

                    await Task.Delay(1000 * tries);
                }
            }

            return dialogValue;
        }

        public static async Task RefreshPalette(string command, CommandNotificationTypes type)
        {
            switch (command)
            {
                // The plugin's own ribbon commands are not reported.
                case "GalnoRel_ShowApplicationCommand":
                case "GalnoRel_SettingsCommand":
                case "GalnoRel_HomeCommand":
                case "GalnoRel_WebsiteCommand":
                    return;

                default:
                    // A command equal to the last one sent is dropped within 500 ms. Example: the
                    // same command at 0 ms and 300 ms sends once. At 600 ms it is sent again,
                    // because the time is measured from the last send and not from the dropped
                    // call.
                    if (LastCommand == command)
                    {
                        if (DateTimeOffset.UtcNow.Subtract(CommandIssued).TotalMilliseconds < 500)
                        {
                            return; // Don't continue
                        }
                    }

                    LastCommand = command;
                    CommandIssued = DateTimeOffset.UtcNow;
                    int tries = 0;
                    while (true)
                    {
                        try
                        {
                            await ConstructClient();
                            await Client.ReportCommandAsync(new PluginNotifyCommand
                            {
                                ProductId = ProductId,
                                VersionId = VersionId,
                                Command = command,
                                NotificationType = type
                            });
                            break;
                        }
                        catch (System.ServiceModel.Security.SecurityAccessDeniedException)
                        {
                            break;
                        }
                        catch (Exception ex)
                        {
                            tries++;
                            if (tries >= 4)
                            {
                                // After the fourth failure the error is shown to the user as well
                                // as logged.
                                MessageBox.Show(ex.Message + "\r\n" + ex.StackTrace);
                                LogError(ex);
                                break;
                            }

                            await Task.Delay(1000 * tries);
                        }
                    }

                    break;
            }
        }

        /// <summary>
        /// Every exception is logged and turned into false, so callers only ever see true, null or
        /// false.
        /// </summary>
        public static bool? LaunchApplication()
        {
            try
            {
                // The stored id is checked against the live process list, so an exited helper is
                // relaunched.
                if (AppId == null || !Process.GetProcesses().Any(p => p.Id == AppId))
                {
                    AppId = null;
                    string file = Assembly.GetExecutingAssembly().Location;
                    // Strips "Contents\vNN\GalnoRel.Plugin.Common.dll", so
                    // "X\Contents\v24\GalnoRel.Plugin.Common.dll" becomes "X\", and the exe is
                    // then looked for as "X\GalnoRel.Plugin.exe". Without a match, the exe is
                    // looked for next to the DLL.
                    Regex regex = new Regex(@"Contents\\v[0-9][0-9]\\GalnoRel\.Plugin\.Common\.dll");
                    LogInformation("Assembly location: " + file);
                    if (regex.IsMatch(file))
                    {
                        LogInformation("Regex match");
                        file = regex.Replace(file, string.Empty);

                    }
                    LogInformation("After Assembly location: " + file);
                    string path = Path.GetDirectoryName(file);
                    path = Path.Combine(path, @"GalnoRel.Plugin.exe");
                    // The missing-exe exception goes to the catch below and yields false.
                    if (!File.Exists(path))
                    {
                        LogInformation("Couldn't find GalnoRel.Plugin.exe");
                        throw new ArgumentOutOfRangeException(nameof(path));
                    }

                    LogInformation("App Guid, " + AppGuid.ToString());
                    LogInformation("Path " + path);
                    LogInformation("Working DIrectory " + Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location));
                    // The working directory stays the DLL's folder even when the exe path was
                    // moved up by the regex.
                    Process proc = Process.Start(new ProcessStartInfo
                    {
                        FileName = path,
                        WorkingDirectory = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location),
                        Arguments = AppGuid.ToString()
                        });
                    LogInformation("Before Idle");
                    // Waits up to 30 seconds for the new process to reach an idle message loop
                    // before its id is stored.
                    proc.WaitForInputIdle(30000);
                    LogInformation("After Idle");
                    AppId = proc.Id;
                    return true;
                }

                return null;
            }
            catch (Exception ex)
            {
                LogInformation(ex.Message);
                LogInformation(ex.StackTrace);
                LogError(ex);
                return false;
            }
        }

        /// <summary>
        /// Used for both progress traces and errors. Each entry is a UTC timestamp, the message and
        /// two blank lines. The folder is created on first use.
        /// </summary>
        public static void LogInformation(string message)
        {
            string directory = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "GalnoRel");
            if (!Directory.Exists(directory))
            {
                Directory.CreateDirectory(directory);
            }

            File.AppendAllLines(Path.Combine(directory, "plugin errors2.log"), new string[]
            {
                DateTimeOffset.UtcNow.ToString(),
                message,
                string.Empty, string.Empty
            });
        }

        public static void LogError(Exception ex)
        {
            LogInformation(ex.Message + "\r\n" + ex.StackTrace);
        }

        public static void CloseApplication()
        {
            // AppId is cleared before the process is touched, so the next LaunchApplication starts
            // a new process. Kill ends the process and Process.Close releases this object's
            // resources. Kill is tried again if either throws.
            if (AppId != null)
            {
                if (Process.GetProcesses().Any(p => p.Id == AppId))
                {
                    Process proc = Process.GetProcessById(AppId.Value);
                    AppId = null;
                    if (proc == null)
                    {
                        return;
                    }

                    try
                    {
                        proc.Kill();
                        proc.Close();
                    }
                    catch (Exception ex)
                    {
                        LogError(ex);
                        try
                        {
                            proc.Kill();
                        }
                        catch (Exception ex2)
                        {
                            LogError(ex2);
                        }
                    }
                }
            }
        }
    }
}
