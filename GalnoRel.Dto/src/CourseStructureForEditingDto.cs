/*
 * One node in an editable course structure, carrying identity and parent link, item and resource
 * type, name, length, editing status, ordering, workflow assignment and review flags. Subclasses
 * add a child list, parent topics and lessons, or a new status.
 */
using GalnoRel.Dto.Enums;
using System;
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class CourseStructureForEditingDto : BaseDto
    {
        /// <summary>
        /// Identifier and ParentId are nullable longs, a different type from the int ItemId.
        /// </summary>
        [DataMember]
        public long? Identifier { get; set; }
        [DataMember]
        public bool Expanded { get; set; }
        [DataMember]
        public long? ParentId { get; set; }
        [DataMember]
        public int ItemId { get; set; }
        [DataMember]
        public ContentItemTypes ItemType { get; set; }
        /// <summary>
        /// Nullable, so a node can carry no resource type.
        /// </summary>
        [DataMember]
        public ResourceTypes? ResourceType { get; set; }
        [DataMember]
        public string Name { get; set; }
        [DataMember]
        public string Description { get; set; }
        [DataMember]
        public int Length { get; set; }
        /// <summary>
        /// Nullable, so a node can be sent without an original item id.
        /// </summary>
        [DataMember]
        public int? OriginalItemId { get; set; }
        /// <summary>
        /// Nullable. SetCourseItemEditingStatusDto adds a separate, non-nullable NewStatus next to
        /// it.
        /// </summary>
        [DataMember]
        public ItemChangeStatuses? EditingStatus { get; set; }
        [DataMember]
        public bool NewFeature { get; set; }
        /// <summary>
        /// Plain int order value. UpdateCourseItemsOrderDto sends lists of these nodes.
        /// </summary>
        [DataMember]
        public int Order { get; set; }
        [DataMember]
        public string WorkflowStep { get; set; }
        /// <summary>
        /// Assignees, Labels and Versions are plain strings, not collections, so any list format is
        /// up to the sender.
        /// </summary>
        [DataMember]
        public string Assignees { get; set; }
        [DataMember]
        public bool IsOwnContent { get; set; }
        [DataMember]
        public string Labels { get; set; }
        [DataMember]
        public DateTimeOffset? DueDate { get; set; }
        [DataMember]
        public bool Flagged { get; set; }
        [DataMember]
        public Importance? Importance { get; set; }
        /// <summary>
        /// Nullable, so an unknown question count stays distinct from zero.
        /// </summary>
        [DataMember]
        public int? Questions { get; set; }
        [DataMember]
        public string Versions { get; set; }
        [DataMember]
        public bool IsWaitingForCustomerApproval { get; set; }
        [DataMember]
        public bool IsWaitingForContentTeam { get; set; }
    }
}
