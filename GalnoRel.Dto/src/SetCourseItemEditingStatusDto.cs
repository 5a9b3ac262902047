/*
 * Editing node with children plus a non-nullable NewStatus, separate from the inherited nullable
 * EditingStatus.
 */
using GalnoRel.Dto.Enums;
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class SetCourseItemEditingStatusDto : CourseStructureForEditingWithChildrenDto
    {
        [DataMember]
        public ItemChangeStatuses NewStatus { get; set; }
    }
}
