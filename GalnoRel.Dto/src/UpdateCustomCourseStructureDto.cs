/*
 * Sends a custom course's structure as top-level editing nodes, each with at most one declared
 * level of children.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class UpdateCustomCourseStructureDto
    {
        [DataMember]
        public int CourseId { get; set; }
        [DataMember]
        public IEnumerable<CourseStructureForEditingWithChildrenDto> Structure { get; set; }
    }
}
