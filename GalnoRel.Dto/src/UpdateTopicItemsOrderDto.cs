/*
 * A topic id and a sequence of course-structure items for it, built on BaseDto.
 */
using System.Runtime.Serialization;
using System.Collections.Generic;

namespace GalnoRel.Dto
{
    [DataContract]
    public class UpdateTopicItemsOrderDto : BaseDto
    {
        [DataMember]
        public int TopicId { get; set; }

        [DataMember]
        public IEnumerable<CourseStructureForEditingDto> Items { get; set; }
    }
}
