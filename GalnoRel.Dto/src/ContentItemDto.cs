/*
 * A flat description of one content item under a parent, each identified by an id plus a
 * ContentItemTypes value. It also holds a name, description, length, tags, and optional rating and
 * progress fields.
 */
using GalnoRel.Dto.Enums;
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class ContentItemDto
    {
        [DataMember]
        public int ParentId { get; set; }

        [DataMember]
        public ContentItemTypes ParentType { get; set; }

        [DataMember]
        public int ItemId { get; set; }

        [DataMember]
        public ContentItemTypes ItemType { get; set; }

        [DataMember]
        public bool NewFeature { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public long Length { get; set; }

        [DataMember]
        public string Tags { get; set; }

        /// <summary>
        /// ResourceType, both ratings, PercentComplete and EarliestLesson are nullable and may be
        /// absent. The non-nullable members serialize as zero or false when they are never set.
        /// </summary>
        [DataMember]
        public ResourceTypes? ResourceType { get; set; }

        [DataMember]
        public float? Rating { get; set; }

        [DataMember]
        public float? UserRating { get; set; }

        [DataMember]
        public int? PercentComplete { get; set; }

        [DataMember]
        public int? EarliestLesson { get; set; }
    }
}
