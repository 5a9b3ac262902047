/*
 * Holds the ribbon tab, panel and button texts, the command names and tooltips, plus the icon
 * images for those buttons. The four command names are the same strings
 * Communication.RefreshPalette skips, so changing one here without changing it there would make
 * its clicks be reported. The logo icons are read from resources on each access. The others are
 * built once from bitmap resources. BitmapToImageSource turns a bitmap into a frozen WPF image.
 */
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows;
using System.Windows.Media.Imaging;

namespace GalnoRel.Plugin.Common
{
    public static class ResourceLibrary
    {
        public const string RibbonTabName = "GalnoRel"; // Can't have spaces in name
        public const string RibbonTabDescription = "GalnoRel Assist";
        public const string RibbonTabPanel = "GalnoRel Assist";

        public const string RibbonShowApplicationButtonText = "Toggle Assistant";
        public const string RibbonShowApplicationCommand = "GalnoRel_ShowApplicationCommand"; // Can't have spaces in name
        public const string RibbonShowApplicationTooltipText = "Launches the GalnoRel Application to monitor commands and provide assistance.";

        public const string RibbonSettingsButtonText = "Settings";
        public const string RibbonSettingsCommand = "GalnoRel_SettingsCommand"; // Can't have spaces in name
        public const string RibbonSettingsTooltipText = "Opens the GalnoRel Settings Dialog";

        public const string RibbonHomeButtonText = "Home";
        public const string RibbonHomeCommand = "GalnoRel_HomeCommand"; // Can't have spaces in name
        public const string RibbonHomeTooltipText = "Opens the GalnoRel Home Screen";

        public const string RibbonWebsiteButtonText = "Open Website";
        /// <summary>
        /// Must match the string skipped in Communication.RefreshPalette.
        /// </summary>
        public const string RibbonWebsiteCommand = "GalnoRel_WebsiteCommand";
        public const string RibbonWebsiteTooltipText = "Opens the GalnoRel Website";

        public const string Pallete = "GalnoRel Assist";

        public const string HelpUrl = "https://www.vendor.example/support";

        /// <summary>
        /// These expression-bodied properties go through the resource getter on every read, unlike
        /// the cached icons below.
        /// </summary>
        public static Icon Logo32 => Properties.Resources.GalnoRel32;
        public static Icon Logo16 => Properties.Resources.GalnoRel16;
        public static Icon Logo128 => Properties.Resources.GalnoRel128;
        /// <summary>
        /// The other icons are Bitmap resources. Each is built once from an HICON, and every caller
        /// gets that one Icon, so repeated access creates no further handles.
        /// </summary>
        public static Icon Settings16 { get; } = Icon.FromHandle(Properties.Resources.Settings16.GetHicon());
        public static Icon Settings32 { get; } = Icon.FromHandle(Properties.Resources.Settings32.GetHicon());
        public static Icon Settings128 { get; } = Icon.FromHandle(Properties.Resources.Settings128.GetHicon());
        public static Icon Home16 { get; } = Icon.FromHandle(Properties.Resources.Home16.GetHicon());
        public static Icon Home32 { get; } = Icon.FromHandle(Properties.Resources.Home32.GetHicon());
        public static Icon Home128 { get; } = Icon.FromHandle(Properties.Resources.Home128.GetHicon());
        public static Icon Website16 { get; } = Icon.FromHandle(Properties.Resources.Website16.GetHicon());
        public static Icon Website32 { get; } = Icon.FromHandle(Properties.Resources.Website32.GetHicon());
        public static Icon Website128 { get; } = Icon.FromHandle(Properties.Resources.Website128.GetHicon());

        /// <summary>
        /// The bitmap is encoded as PNG into memory and WPF decodes it from there. OnLoad decodes
        /// the whole image during EndInit, so the stream can be disposed when the using block ends.
        /// Freeze makes the image immutable and usable from other threads.
        /// </summary>
        private static BitmapImage BitmapToImageSource(Bitmap bitmap)
        {
            using (var memory = new MemoryStream())
            {
                bitmap.Save(memory, ImageFormat.Png);
                // Rewinds after Save, otherwise the decoder would start reading at the end of the
                // stream.
                memory.Position = 0;

                var bitmapImage = new BitmapImage();
                bitmapImage.BeginInit();
                bitmapImage.CacheOption = BitmapCacheOption.OnLoad;
                bitmapImage.StreamSource = memory;
                bitmapImage.EndInit();
                bitmapImage.Freeze();

                return bitmapImage;
            }
        }
    }
}
