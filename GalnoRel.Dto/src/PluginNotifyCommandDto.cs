/*
 * Plugin-side form of a command notification: the product and version ids arrive as strings here,
 * while CommandNotificationDto holds them as ints.
 */
using GalnoRel.Dto.Enums;
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class PluginNotifyCommandDto
    {
        [DataMember]
        public string ProductId { get; set; }
        [DataMember]
        public string VersionId { get; set; }
        [DataMember]
        public string Command { get; set; }
        [DataMember]
        public CommandNotificationTypes NotificationType { get; set; }
    }
}
