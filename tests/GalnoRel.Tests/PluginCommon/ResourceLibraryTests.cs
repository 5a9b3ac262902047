/*
 * Reads every public static icon property of ResourceLibrary by reflection and checks that each
 * icon is square and that its width matches the number its name ends with.
 */
namespace GalnoRel.Tests.PluginCommon
{
    using System.Drawing;
    using System.Reflection;
    using GalnoRel.Plugin.Common;
    using Xunit;

    public class ResourceLibraryTests
    {
        [Fact]
        public void EveryIcon_LoadsAtTheSizeItsNameGives()
        {
            var icons = typeof(ResourceLibrary).GetProperties(BindingFlags.Public | BindingFlags.Static);
            // Adding or removing an icon property changes this count.
            Assert.Equal(12, icons.Length);
            foreach (var property in icons)
            {
                var icon = (Icon)property.GetValue(null);
                Assert.EndsWith(icon.Width.ToString(), property.Name);
                Assert.Equal(icon.Width, icon.Height);
            }
        }
    }
}
