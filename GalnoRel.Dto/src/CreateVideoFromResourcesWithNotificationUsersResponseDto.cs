/*
 * Result for a queued create-from-resources request, matched to that request by QueueId.
 */
using System;
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class CreateVideoFromResourcesWithNotificationUsersResponseDto
    {
        [DataMember]
        public Guid QueueId { get; set; }

        /// <summary>
        /// Nullable, so the response can carry no video id.
        /// </summary>
        [DataMember]
        public int? VideoId { get; set; }

        [DataMember]
        public string ErrorMessage { get; set; }

        [DataMember]
        public int LessonId { get; set; }
    }
}
