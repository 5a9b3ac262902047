namespace GalnoRel.Plugin.Properties
{
    /// <summary>
    /// The images of Resources.resx.
    /// </summary>
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get { return resourceMan ??= new global::System.Resources.ResourceManager("GalnoRel.Plugin.Properties.Resources", typeof(Resources).Assembly); }
        }

        internal static global::System.Drawing.Bitmap Q_bot32
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("Q_bot32"); }
        }
    }
}
