/*
 * Defines the WCF contract the plugin exposes. It covers fetching and showing the palette window,
 * reporting commands, setting product and version strings, opening the settings window and opening
 * web pages. ConfigurationName links the contract to the configuration entry of that name, and the
 * callback contract declares no operations.
 */
using System.ServiceModel;
using System.Threading.Tasks;
using System;
using GalnoRel.Dto;

namespace GalnoRel.Plugin.Services
{
    
    [ServiceContractAttribute(ConfigurationName = "SplinePluginServices.ISplinePluginServices", CallbackContract = typeof(IPluginCallback))]
    public interface IPlugin
    {
        [OperationContractAttribute]
        Task<IntPtr> GetPaletteWindowHandleAsync();
        [OperationContractAttribute]
        Task ReportCommandAsync(Models.PluginNotifyCommand notification);
        [OperationContractAttribute]
        Task SetProductVersion(string product, string vendor);
        [OperationContractAttribute]
        void ShowHomeWindow();
        [OperationContractAttribute]
        Task ShowPaletteWindowAsync();
        [OperationContractAttribute]
        bool? ShowSettingsWindow();
        [OperationContractAttribute]
        void ShowWebsite();
    }
    
    public interface IPluginCallback
    {
    }
}
