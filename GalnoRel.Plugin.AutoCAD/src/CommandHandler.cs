/*
 * Turns AutoCAD ribbon button clicks into plug-in actions: Execute picks one of four actions from
 * the button's command parameter and logs any exception.
 */
using System;
using System.Windows.Input;
using Autodesk.Windows;
using GalnoRel.Plugin.Common;

namespace GalnoRel.Plugin.AutoCAD
{
    class CommandHandler : ICommand
    {
#pragma warning disable 67
        public event EventHandler CanExecuteChanged;
#pragma warning restore 67

        public bool CanExecute(object parameter)
        {
            return true;
        }

        /// <summary>
        /// Being async void, nothing awaits this method, so the catch below is the only handler for
        /// failures in the awaited calls.
        /// </summary>
        public async void Execute(object ribBtnObj)
        {
            try
            {
                if (ribBtnObj is RibbonButton button)
                {
                    // TrimEnd lets a parameter such as "GalnoRel_HomeCommand " still match; a null
                    // parameter leaves cmd null and does nothing.
                    string cmd = button.CommandParameter?.ToString().TrimEnd();
                    if (cmd != null)
                    {
                        switch (cmd)
                        {
                            case "GalnoRel_SettingsCommand":
                                await Communication.ShowSettings();
                                break;
                            case "GalnoRel_HomeCommand":
                                await Communication.ShowHome();
                                break;
                            case "GalnoRel_ShowApplicationCommand":
                                // Each click flips the current visibility.
                                PlugInApp.ps.Visible = !PlugInApp.ps.Visible;
                                break;
                            case "GalnoRel_WebsiteCommand":
                                await Communication.ShowWebsite();
                                break;
                        }
                    }
                }
            }
            catch(Exception ex)
            {
                Communication.LogError(ex);
            }
        }
    }
}
