/*
 * Pairs a course id with a list of CourseWorkflowAssigneesDto entries and derives from BaseDto.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class UpdateCourseWorkflowAssigneesDto : BaseDto
    {
        [DataMember]
        public int CourseId { get; set; }
        [DataMember]
        public IEnumerable<CourseWorkflowAssigneesDto> Assignees { get; set; }
    }
}
