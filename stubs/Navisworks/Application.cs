// Stand-in for the Navisworks host's Autodesk.Navisworks.Api.Application (IsAutomated, Version, Plugins).
using Autodesk.Navisworks.Api.Plugins;

namespace Autodesk.Navisworks.Api
{
    public static class Application
    {
        public static bool IsAutomated { get; set; }
        /// <summary>
        /// Reports null and 0 unless set, not the running Navisworks version.
        /// </summary>
        public static ApplicationVersion Version { get; } = new ApplicationVersion();
        public static PluginRecords Plugins { get; } = new PluginRecords();
    }

    public class ApplicationVersion
    {
        public string Runtime { get; set; }
        public int RuntimeMajor { get; set; }
    }
}
