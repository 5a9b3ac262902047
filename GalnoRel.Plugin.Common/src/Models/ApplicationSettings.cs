/*
 * Reads and writes two boolean add-in preferences as JSON. The static constructor ensures the
 * folder exists. Load retries a locked file and falls back to defaults on any read or parse
 * failure. Save writes to a temp file and copies it over the settings file, retrying without
 * delay.
 */
using Newtonsoft.Json;
using System;
using System.IO;
using System.Threading;

namespace GalnoRel.Plugin.Common.Models
{
    /// <summary>
    /// Add-in preferences stored as JSON in LocalApplicationData\GalnoRel\PluginSettings.json. Both
    /// flags default to true when no file exists.
    /// </summary>
    public class ApplicationSettings : BaseModel
    {
        public static string SettingsPath;
        public static string SettingsFilePath;

        /// <summary>
        /// Creating the folder here means Save's copy always has a target directory.
        /// </summary>
        static ApplicationSettings()
        {
            SettingsPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "GalnoRel");
            SettingsFilePath = Path.Combine(SettingsPath, "PluginSettings.json");

            if (!Directory.Exists(SettingsPath))
            {
                Directory.CreateDirectory(SettingsPath);
            }
        }

        private bool loadOnStartup = true;

        /// <summary>
        /// OnPropertyChanged receives the backing field by ref, so the setter's field update and
        /// change notification both happen there.
        /// </summary>
        public bool LoadOnStartup { get { return loadOnStartup; } set { OnPropertyChanged(ref loadOnStartup, value); } }

        private bool usePlugin = true;

        public bool UsePlugin { get { return usePlugin; } set { OnPropertyChanged(ref usePlugin, value); } }

        /// <summary>
        /// Makes up to six read attempts, 300 ms apart: after the sixth failure tries is 5, so the
        /// exception is rethrown. The outer catch turns that, or a JSON error, into default
        /// settings.
        /// </summary>
        public static ApplicationSettings Load()
        {
            try
            {
                if (File.Exists(SettingsFilePath))
                {
                    int tries = 0;
                    string content;
                    while (true)
                    {
                        try
                        {
                            content = File.ReadAllText(SettingsFilePath);
                            break;
                        }
                        catch
                        {
                            if (tries < 5)
                            {
                                tries++;
                                Thread.Sleep(300);
                            }
                            else
                            {
                                throw;
                            }
                        }
                    }

                    return JsonConvert.DeserializeObject<ApplicationSettings>(content);
                }
                else
                {
                    return new ApplicationSettings();
                }
            }
            catch
            {
                return new ApplicationSettings();
            }
        }

        /// <summary>
        /// Makes up to six attempts, with no delay between them, then gives up silently. The
        /// content is serialized again on each attempt.
        /// </summary>
        public static void Save(ApplicationSettings settings)
        {
            int tries = 0;
            while (true)
            {
                string content = JsonConvert.SerializeObject(settings);
                string tmpFile = null;
                try
                {
                    tmpFile = Path.GetTempFileName();
                    File.WriteAllText(tmpFile, content);
                    // Overwrite is true so an existing settings file is replaced.
                    File.Copy(tmpFile, SettingsFilePath, true);
                    break;
                }
                catch
                {
                    if (tries < 5)
                    {
                        tries++;
                    }
                    else
                    {
                        // Give up
                        break;
                    }
                }
                finally
                {
                    // The temp file is removed after every attempt, whether it succeeded or
                    // failed.
                    if (tmpFile != null)
                    {
                        try
                        {
                            File.Delete(tmpFile);
                        }
                        catch
                        {
                        }
                    }
                }
            }
        }
    }
}
