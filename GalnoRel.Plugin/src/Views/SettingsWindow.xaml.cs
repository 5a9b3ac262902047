using Microsoft.Win32;
using System.Windows;
using System.Windows.Controls;

namespace GalnoRel.Plugin.Views
{

    /// <summary>
    /// Interaction logic for SettingsWindow.xaml
    /// </summary>
    public partial class SettingsWindow : Window
    {

        public SettingsWindow()
        {
            InitializeComponent();

            this.DataContext = App.UserSettings;
        }

        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            // persist our settings
            App.SaveUserSettings();

            // a true result closes the dialog and tells the add-in to reload its settings
            this.DialogResult = true;
        }

        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }
    }

}
