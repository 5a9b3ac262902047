namespace GalnoRel.Plugin.Services.Models
{
    using System.Runtime.Serialization;

    [DataContract]
    public class PluginNotifyCommand
    {
        /// <summary>
        /// Gets or sets the ProductId
        /// </summary>
        [DataMember]
        public string ProductId { get; set; }

        /// <summary>
        /// Gets or sets the ProductVersion Id
        /// </summary>
        [DataMember]
        public string VersionId { get; set; }

        /// <summary>
        /// Gets or sets the command
        /// </summary>
        [DataMember]
        public string Command { get; set; }

        /// <summary>
        /// Gets or sets the command notification type
        /// </summary>
        [DataMember]
        public CommandNotificationTypes NotificationType { get; set; }
    }
}
