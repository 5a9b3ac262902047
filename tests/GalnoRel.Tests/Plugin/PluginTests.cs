/*
 * Exercises the add-in helpers: HTML-to-text conversion, first-wins de-duplication, string
 * encryption, and reading a settings file written in the app's format. The settings test swaps the
 * static ApplicationSettings.SettingsFilePath to a temporary file, so the class joins a collection
 * that runs without parallelism and puts the old path back in a finally block.
 */
namespace GalnoRel.Tests.Plugin
{
    using System;
    using System.IO;
    using System.Linq;
    using GalnoRel.Plugin;
    using GalnoRel.Plugin.Common.Models;
    using GalnoRel.Plugin.Models;
    using GalnoRel.Plugin.Utilities;
    using Newtonsoft.Json;
    using Xunit;

    // ApplicationSettings.SettingsFilePath is static: run alone, after the parallel tests
    [CollectionDefinition("PluginSettings.json", DisableParallelization = true)]
    public class PluginSettingsFileCollection
    {
    }

    [Collection("PluginSettings.json")]
    public class PluginTests
    {
        [Fact]
        public void HtmlToText_DropsTagsDecodesEntitiesAndKeepsBreaks()
        {
            var html = "<p>Use <b>LINE</b> &amp; <i>PLINE</i></p>\r\n<p>Press&nbsp;Enter&gt;<br/>Done &quot;ok&quot;</p>";
            // Tags vanish, &amp;, &nbsp;, &gt; and &quot; are decoded, and both the <br/> and the
            // paragraph break with its CRLF each come out as a single \n.
            Assert.Equal("Use LINE & PLINE\nPress Enter>\nDone \"ok\"", HtmlToText.ConvertHtml(html));
        }

        [Fact]
        public void DistinctBy_KeepsTheFirstOfEachKeyInOrder()
        {
            var items = new[] { (1, "a"), (2, "b"), (1, "c"), (3, "d"), (2, "e") };
            // Keys run 1, 2, 1, 3, 2, so only the first item for each key survives, in its
            // original order: a, b, d.
            Assert.Equal(new[] { "a", "b", "d" }, items.DistinctBy(i => i.Item1).Select(i => i.Item2));
        }

        [Fact]
        public void EncryptString_RoundTripsAndDecryptStringGivesNullForOtherText()
        {
            var text = "{\"AccessToken\":\"abc\"}";
            var encrypted = text.EncryptString();
            Assert.NotEqual(text, encrypted);
            Assert.Equal(text, encrypted.DecryptString());
            // Text that EncryptString did not produce, whether plain words or valid Base64 of
            // eight bytes, must decrypt to null rather than throw.
            Assert.Null("ENCRYPTED_CLIENT_SECRET".DecryptString());
            Assert.Null(Convert.ToBase64String(new byte[] { 1, 2, 3, 4, 5, 6, 7, 8 }).DecryptString());
        }

        [Fact]
        public void UserSettings_SavedAsTheAppDoes_AreReadByTheAddIns()
        {
            var folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            Directory.CreateDirectory(folder);
            var old = ApplicationSettings.SettingsFilePath;
            ApplicationSettings.SettingsFilePath = Path.Combine(folder, "PluginSettings.json");
            try
            {
                // App.SaveUserSettings writes JsonConvert.SerializeObject(UserSettings)
                File.WriteAllText(ApplicationSettings.SettingsFilePath, JsonConvert.SerializeObject(new UserSettings { LoadOnStartup = false, UsePlugin = false, Token = "t" }));
                // Only the two flags are asserted; the Token written alongside them is never read
                // back.
                var settings = ApplicationSettings.Load();
                Assert.False(settings.LoadOnStartup);
                Assert.False(settings.UsePlugin);
            }
            finally
            {
                ApplicationSettings.SettingsFilePath = old;
                Directory.Delete(folder, true);
            }
        }
    }
}
