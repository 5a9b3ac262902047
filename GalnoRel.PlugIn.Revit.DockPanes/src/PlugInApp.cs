using Autodesk.Revit.UI;
using GalnoRel.Plugin.Common;
using System;
using System.Drawing;
using System.Reflection;
using System.Windows;
using System.Windows.Interop;
using System.Windows.Media;
using System.Windows.Media.Imaging;

namespace GalnoRel.PlugIn.Revit.DockPanes
{
    public class PlugInApp : IExternalApplication
    {
        public static readonly DockablePaneId PaneId = new DockablePaneId(new Guid("22480106-f188-43c9-b5ac-6ef38698b9ed"));

        public Result OnStartup(UIControlledApplication application)
        {
            try
            {
                Communication.ProductId = application.ControlledApplication.VersionName;
                Communication.VersionId = application.ControlledApplication.VersionNumber;

                application.RegisterDockablePane(PaneId, ResourceLibrary.Pallete, new PalettePane());

                application.CreateRibbonTab(ResourceLibrary.RibbonTabName);
                RibbonPanel panel = application.CreateRibbonPanel(ResourceLibrary.RibbonTabName, ResourceLibrary.RibbonTabPanel);
                AddButton(panel, ResourceLibrary.RibbonShowApplicationCommand, ResourceLibrary.RibbonShowApplicationButtonText, ResourceLibrary.RibbonShowApplicationTooltipText, typeof(ShowApplicationCommand), ResourceLibrary.Logo16, ResourceLibrary.Logo32);
                AddButton(panel, ResourceLibrary.RibbonHomeCommand, ResourceLibrary.RibbonHomeButtonText, ResourceLibrary.RibbonHomeTooltipText, typeof(HomeCommand), ResourceLibrary.Home16, ResourceLibrary.Home32);
                AddButton(panel, ResourceLibrary.RibbonWebsiteCommand, ResourceLibrary.RibbonWebsiteButtonText, ResourceLibrary.RibbonWebsiteTooltipText, typeof(WebsiteCommand), ResourceLibrary.Website16, ResourceLibrary.Website32);
                AddButton(panel, ResourceLibrary.RibbonSettingsCommand, ResourceLibrary.RibbonSettingsButtonText, ResourceLibrary.RibbonSettingsTooltipText, typeof(SettingsCommand), ResourceLibrary.Settings16, ResourceLibrary.Settings32);
                return Result.Succeeded;
            }
            catch (Exception ex)
            {
                Communication.LogError(ex);
                return Result.Failed;
            }
        }

        public Result OnShutdown(UIControlledApplication application)
        {
            Communication.CloseApplication();
            return Result.Succeeded;
        }

        private static void AddButton(RibbonPanel panel, string name, string text, string tooltip, Type command, Icon image, Icon largeImage)
        {
            PushButtonData data = new PushButtonData(name, text, Assembly.GetExecutingAssembly().Location, command.FullName)
            {
                ToolTip = tooltip,
                Image = ToImageSource(image),
                LargeImage = ToImageSource(largeImage)
            };
            data.SetContextualHelp(new ContextualHelp(ContextualHelpType.Url, ResourceLibrary.HelpUrl));
            panel.AddItem(data);
        }

        private static ImageSource ToImageSource(Icon icon)
        {
            return Imaging.CreateBitmapSourceFromHIcon(icon.Handle, Int32Rect.Empty, BitmapSizeOptions.FromEmptyOptions());
        }
    }
}
