/*
 * Pairs an organization group, held as a string, with a course. CourseId is nullable, so an entry
 * may carry no course.
 */
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class OrganizationGroupCoursesDto : BaseDto
    {
        [DataMember]
        public int OrganizationId { get; set; }

        [DataMember]
        public string Group { get; set; }

        [DataMember]
        public int? CourseId { get; set; }

        [DataMember]
        public string CourseName { get; set; }
    }
}
