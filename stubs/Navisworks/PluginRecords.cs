// Stand-in for the Navisworks host's plug-in records (Application.Plugins, PluginRecord, DockPanePluginRecord).
namespace Autodesk.Navisworks.Api.Plugins
{
    public class PluginRecords
    {
        public PluginRecord FindPlugin(string id) => null;
    }

    public class PluginRecord
    {
        public bool IsEnabled { get; set; }
        public object LoadedPlugin { get; set; }
        public void LoadPlugin() { }
    }

    public class DockPanePluginRecord : PluginRecord
    {
    }
}
