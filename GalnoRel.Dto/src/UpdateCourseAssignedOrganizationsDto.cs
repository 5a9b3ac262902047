/*
 * Sets the assigned organizations of one course. Each entry also carries its own CourseId field.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class UpdateCourseAssignedOrganizationsDto
    {
        [DataMember]
        public int CourseId { get; set; }
        [DataMember]
        public IEnumerable<CourseAssignedOrganizationsDto> Organizations { get; set; }
    }
}
