/*
 * Ties a lesson to a job as a serializable set of ids with name strings.
 */
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class JobHeaderLessonDto
    {
        [DataMember]
        public int JobId { get; set; }
        /// <summary>
        /// Unlike the other ids this one is nullable, so it may be absent.
        /// </summary>
        [DataMember]
        public int? OrganizationId { get; set; }
        [DataMember]
        public string Organization { get; set; }
        [DataMember]
        public int LessonId { get; set; }
        [DataMember]
        public string Lesson { get; set; }
    }
}
