/*
 * Root of a course path tree for one course, holding a layout string and the top-level
 * CoursePathItemDto nodes, which nest further through their own Items.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class CoursePathsDto
    {
        [DataMember]
        public int CourseId { get; set; }

        [DataMember]
        public string WorkflowLayout { get; set; }

        [DataMember]
        public IEnumerable<CoursePathItemDto> Items { get; set; }
    }
}
