/*
 * Checks that ApplicationSettings.Load returns both flags as true when the settings file is
 * missing or is not valid JSON, and that a Save followed by a Load keeps the saved values.
 */
namespace GalnoRel.Tests.PluginCommon
{
    using System;
    using System.IO;
    using GalnoRel.Plugin.Common.Models;
    using Xunit;

    /// <summary>
    /// xUnit builds a new instance for every test, so the constructor and Dispose give each test
    /// its own temporary folder and restore the static settings path afterwards.
    /// </summary>
    public class ApplicationSettingsTests : IDisposable
    {
        private readonly string originalPath = ApplicationSettings.SettingsFilePath;
        private readonly string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));

        public ApplicationSettingsTests()
        {
            Directory.CreateDirectory(folder);
            ApplicationSettings.SettingsFilePath = Path.Combine(folder, "PluginSettings.json");
        }

        public void Dispose()
        {
            ApplicationSettings.SettingsFilePath = originalPath;
            Directory.Delete(folder, true);
        }

        [Fact]
        public void Load_GivesDefaultsWithoutAFile()
        {
            var settings = ApplicationSettings.Load();
            Assert.True(settings.LoadOnStartup);
            Assert.True(settings.UsePlugin);
        }

        [Fact]
        public void Save_IsReadBackByLoad()
        {
            ApplicationSettings.Save(new ApplicationSettings { LoadOnStartup = false, UsePlugin = true });
            var settings = ApplicationSettings.Load();
            Assert.False(settings.LoadOnStartup);
            Assert.True(settings.UsePlugin);
        }

        [Fact]
        public void Load_GivesDefaultsForInvalidJson()
        {
            // Truncated JSON must not make Load throw; it falls back to the same defaults as a
            // missing file.
            File.WriteAllText(ApplicationSettings.SettingsFilePath, "{ not json");
            var settings = ApplicationSettings.Load();
            Assert.True(settings.LoadOnStartup);
            Assert.True(settings.UsePlugin);
        }
    }
}
