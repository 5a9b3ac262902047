/*
 * Rights window for one lesson: StartsOn is always present, while ExpiresOn is nullable, so a
 * grant can carry no end time.
 */
using System;
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class RequestLessonRightsResponseDto
    {
        [DataMember]
        public int LessonId { get; set; }
        [DataMember]
        public DateTimeOffset? ExpiresOn { get; set; }
        [DataMember]
        public DateTimeOffset StartsOn { get; set; }
    }
}
