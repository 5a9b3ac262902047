/*
 * Round-trips a PluginNotifyCommand through DataContractSerializer for every notification type,
 * and checks that the type survives a numeric cast into the DTO enum under the same name.
 */
namespace GalnoRel.Tests.PluginServices
{
    using System;
    using System.IO;
    using System.Runtime.Serialization;
    using GalnoRel.Plugin.Services.Models;
    using Xunit;

    public class PluginNotifyCommandTests
    {
        [Fact]
        public void Report_CrossesThePipeAndKeepsItsTypeInTheAppsDto()
        {
            // Sent as WCF sends it, then cast into the DTO's enum as PluginService.ReportCommandAsync does
            var serializer = new DataContractSerializer(typeof(PluginNotifyCommand));
            foreach (CommandNotificationTypes type in Enum.GetValues(typeof(CommandNotificationTypes)))
            {
                using (var stream = new MemoryStream())
                {
                    serializer.WriteObject(stream, new PluginNotifyCommand { ProductId = "101", VersionId = "7", Command = "LINE", NotificationType = type });
                    // Rewind the stream after writing, because otherwise ReadObject would start
                    // reading at its end.
                    stream.Position = 0;
                    var received = (PluginNotifyCommand)serializer.ReadObject(stream);
                    Assert.Equal(("101", "7", "LINE"), (received.ProductId, received.VersionId, received.Command));
                    // The cast goes by numeric value, so the names match only if both enums give
                    // each name the same number.
                    Assert.Equal(type.ToString(), ((global::GalnoRel.Dto.Enums.CommandNotificationTypes)received.NotificationType).ToString());
                }
            }
        }
    }
}
