/*
 * Gives Revit a WPF page to use as a dockable pane, then fills the page's Host element with a
 * Windows Forms palette control once the page loads.
 */
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using static GalnoRel.Plugin.Common.Communication;
using GalnoRel.Plugin.Common.Views;
using System;
using System.Windows;
using System.Windows.Controls;
namespace GalnoRel.PlugIn.Revit.DockPanes
{
    /// <summary>
    /// Interaction logic for PalettePane.xaml
    /// </summary>
    public partial class PalettePane : Page, IDockablePaneProvider
    {
        private PalleteHost Palette;

        public PalettePane()
        {
            InitializeComponent();
        }
        public void SetupDockablePane(DockablePaneProviderData data)
        {
            try
            {
                data.FrameworkElement = this;
                data.VisibleByDefault = Settings.LoadOnStartup;
                data.InitialState.DockPosition = DockPosition.Top;
                // The corners (0,0) and (300,600) give a floating window 300 wide and 600 tall.
                data.InitialState.SetFloatingRectangle(new Autodesk.Revit.DB.Rectangle(0, 0, 300, 600));
            }
            catch (Exception e)
            {
                // Errors are only logged, so any settings assigned before the failure stay in
                // place.
                GalnoRel.Plugin.Common.Communication.LogError(e);
            }
        }
        private void Page_Loaded(object sender, RoutedEventArgs e)
        {
            // Fill docking makes the palette stretch with the pane.
            Palette = new PalleteHost() { Dock = System.Windows.Forms.DockStyle.Fill };
            Host.Child = Palette;
        }
    }
}
