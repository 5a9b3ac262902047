/*
 * Describes one content item assigned to a user. It carries the item's id and content type, its
 * name and description, its parent content, its workflow step, and flags for returned and flagged
 * status, plus an optional importance and due date.
 */
using GalnoRel.Dto.Enums;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class AssignmentDto : BaseDto
    {
        [DataMember]
        public int ItemId { get; set; }

        [DataMember]
        public ContentItemTypes ItemType { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string Description { get; set; }

        /// <summary>
        /// Holds a sequence rather than one item, so an assignment can list several parent entries.
        /// </summary>
        [DataMember]
        public IEnumerable<ShortContentDto> Parent { get; set; }

        [DataMember]
        public string WorkflowStep { get; set; }

        [DataMember]
        public bool Returned { get; set; }

        /// <summary>
        /// Null means no importance was set, as distinct from any enum value.
        /// </summary>
        [DataMember]
        public Importance? Importance { get; set; }

        [DataMember]
        public bool Flagged { get; set; }

        [DataMember]
        public DateTimeOffset? DueDate { get; set; }
    }
}
