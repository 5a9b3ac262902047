/*
 * Sends a course id with flat editing nodes whose Order values give the ordering. The item type
 * declares no child lists.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class UpdateCourseItemsOrderDto : BaseDto
    {
        [DataMember]
        public int CourseId { get; set; }
        [DataMember]
        public IEnumerable<CourseStructureForEditingDto> Items { get; set; }
    }
}
