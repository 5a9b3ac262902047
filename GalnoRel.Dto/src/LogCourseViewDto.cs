/*
 * Carries the data needed to log a view of a course: a client id string and optional project,
 * product and version ids, each null when not supplied.
 */
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class LogCourseViewDto
    {
        [DataMember]
        public int CourseId { get; set; }
        [DataMember]
        public string ClientId { get; set; }
        [DataMember]
        public int? ProjectId { get; set; }
        [DataMember]
        public int? ProductId { get; set; }
        [DataMember]
        public int? VersionId { get; set; }
    }
}
