/*
 * Describes one notification message.
 */
using System.Runtime.Serialization;
using GalnoRel.Dto.Enums;

namespace GalnoRel.Dto
{
    [DataContract]
    public class NotificationDto
    {
        /// <summary>
        /// Starts as an empty string, so omitting Title or Message leaves "" rather than null,
        /// whereas Url and ImageUrl default to null.
        /// </summary>
        [DataMember] public string Title { get; set; } = string.Empty;

        [DataMember] public string Message { get; set; } = string.Empty;

        [DataMember] public string Url { get; set; }

        [DataMember] public NotificationMessageTypes MessageType { get; set; }

        [DataMember] public string ImageUrl { get; set; }
    }
}
