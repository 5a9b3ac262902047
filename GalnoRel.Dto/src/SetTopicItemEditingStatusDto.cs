/*
 * Extends the course-structure editing payload with the new status to set on that item.
 */
using System.Runtime.Serialization;
using GalnoRel.Dto.Enums;

namespace GalnoRel.Dto
{
    [DataContract]
    public class SetTopicItemEditingStatusDto : CourseStructureForEditingDto
    {
        [DataMember]
        public ItemChangeStatuses NewStatus { get; set; }
    }
}
