/*
 * A WCF client proxy that implements IPlugin by handing each call, arguments unchanged, to the
 * channel that ClientBase builds from the endpoint configuration or binding given to a
 * constructor. The Task-returning methods pass back the channel's task without awaiting it, while
 * ShowHomeWindow, ShowWebsite and ShowSettingsWindow are synchronous calls.
 */
using GalnoRel.Plugin.Services;
using GalnoRel.Plugin.Services.Models;
using System;
using System.ServiceModel;
using System.Threading.Tasks;

namespace GalnoRel.Plugin.Services
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.PerSession)]
    public class PluginClient : ClientBase<IPlugin>, IPlugin
    {
        /// <summary>
        /// Uses the configuration file's endpoint for the IPlugin contract.
        /// </summary>
        public PluginClient()
        {
        }

        public PluginClient(string endpointConfigurationName)
            : base(endpointConfigurationName)
        {
        }

        /// <summary>
        /// The address overrides the one in the named endpoint, whose binding is kept.
        /// </summary>
        public PluginClient(string endpointConfigurationName, string remoteAddress)
            : base(endpointConfigurationName, remoteAddress)
        {
        }

        public PluginClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress)
            : base(endpointConfigurationName, remoteAddress)
        {
        }

        /// <summary>
        /// Binding and address are given in code, so no configuration entry is read.
        /// </summary>
        public PluginClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress)
            : base(binding, remoteAddress)
        {
        }

        public Task<IntPtr> GetPaletteWindowHandleAsync()
        {
            return base.Channel.GetPaletteWindowHandleAsync();
        }

        public Task ReportCommandAsync(PluginNotifyCommand notification)
        {
            return base.Channel.ReportCommandAsync(notification);
        }

        public Task SetProductVersion(string product, string vendor)
        {
            return base.Channel.SetProductVersion(product, vendor);
        }

        public void ShowHomeWindow()
        {
            base.Channel.ShowHomeWindow();
        }

        public Task ShowPaletteWindowAsync()
        {
            return base.Channel.ShowPaletteWindowAsync();
        }

        public bool? ShowSettingsWindow()
        {
            // The nullable result comes straight from the service, null included.
            return base.Channel.ShowSettingsWindow();
        }

        public void ShowWebsite()
        {
            base.Channel.ShowWebsite();
        }
    }
}
