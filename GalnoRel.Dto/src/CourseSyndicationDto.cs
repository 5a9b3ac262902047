/*
 * Links a course to an organization with a SyndicationTypes value. UpdateCourseSyndicationsDto
 * sends a list of these for one course.
 */
using GalnoRel.Dto.Enums;
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class CourseSyndicationDto
    {
        [DataMember]
        public int CourseId { get; set; }
        [DataMember]
        public int OrganizationId { get; set; }
        [DataMember]
        public string Organization { get; set; }
        [DataMember]
        public SyndicationTypes Type { get; set; }
    }
}
