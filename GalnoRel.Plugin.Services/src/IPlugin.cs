/*
 * Declares a WCF service contract for a plugin: reporting command notifications, getting and
 * showing its palette window, opening settings, home and website views, and setting product
 * details.
 */
namespace GalnoRel.Plugin.Services
{
    using System;
    using System.ServiceModel;
    using System.Threading.Tasks;

    using GalnoRel.Plugin.Services.Models;

    /// <summary>
    /// SessionMode.Required makes WCF refuse any binding that cannot carry a session.
    /// </summary>
    [ServiceContract(SessionMode = SessionMode.Required)]
    public interface IPlugin
    {
        [OperationContract (IsOneWay = true)]
        Task ReportCommandAsync(PluginNotifyCommand notification);

        /// <summary>
        /// Two-way, so the caller waits for the returned window handle.
        /// </summary>
        [OperationContract(IsOneWay = false)]
        Task<IntPtr> GetPaletteWindowHandleAsync();

        [OperationContract(IsOneWay = true)]
        Task ShowPaletteWindowAsync();

        /// <summary>
        /// Two-way, so the nullable result comes back to the caller.
        /// </summary>
        [OperationContract(IsOneWay = false)]
        bool? ShowSettingsWindow();

        [OperationContract(IsOneWay = true)]
        void ShowHomeWindow();

        [OperationContract(IsOneWay = true)]
        void ShowWebsite();

        [OperationContract(IsOneWay = true)]
        Task SetProductVersion(string product, string vendor);
    }
}
