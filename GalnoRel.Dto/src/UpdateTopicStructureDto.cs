/*
 * A topic id with a sequence of course-structure items named Structure.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class UpdateTopicStructureDto
    {
        [DataMember]
        public int TopicId { get; set; }

        [DataMember]
        public IEnumerable<CourseStructureForEditingDto> Structure { get; set; }
    }
}
