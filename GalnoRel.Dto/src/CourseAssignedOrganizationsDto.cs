/*
 * Pairs a course id with an organization id and name. UpdateCourseAssignedOrganizationsDto sends a
 * list of these.
 */
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class CourseAssignedOrganizationsDto : BaseDto
    {
        [DataMember]
        public int CourseId { get; set; }
        [DataMember]
        public int OrganizationId { get; set; }
        [DataMember]
        public string Organization { get; set; }
    }
}
