namespace GalnoRel.Plugin.Models
{
    /// <summary>
    /// Saved to PluginSettings.json, which the add-ins read as ApplicationSettings: the two flags keep
    /// their names there. Dimensions are left, top, width, height.
    /// </summary>
    public class UserSettings : BaseDetails
    {
        private bool loadOnStartup = true;
        private bool usePlugin = true;
        private string token;
        private double[] pluginLessonDimensions = { 100, 100, 1024, 768 };
        private double[] pluginWorkflowDimensions = { 100, 100, 1024, 768 };

        public bool LoadOnStartup { get { return loadOnStartup; } set { OnPropertyChanged(ref loadOnStartup, value); } }
        public bool UsePlugin { get { return usePlugin; } set { OnPropertyChanged(ref usePlugin, value); } }
        public string Token { get { return token; } set { OnPropertyChanged(ref token, value); } }
        public double[] PluginLessonDimensions { get { return pluginLessonDimensions; } set { OnPropertyChanged(ref pluginLessonDimensions, value); } }
        public double[] PluginWorkflowDimensions { get { return pluginWorkflowDimensions; } set { OnPropertyChanged(ref pluginWorkflowDimensions, value); } }
    }
}
