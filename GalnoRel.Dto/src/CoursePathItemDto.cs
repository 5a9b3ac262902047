/*
 * Describes one node in a tree of course path items, identified by a Guid; children nest through
 * Items, and a node can also name its parent through ParentCoursePathItemId.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class CoursePathItemDto
    {
        [DataMember]
        public Guid Id { get; set; }

        [DataMember]
        public Guid? ParentCoursePathItemId { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string Command { get; set; }

        /// <summary>
        /// Product and version ids are nullable here, unlike in CommandNotificationDto, so an item
        /// can exist without a product or version.
        /// </summary>
        [DataMember]
        public int? ProductId { get; set; }

        [DataMember]
        public string Product { get; set; }

        [DataMember]
        public int? VersionId { get; set; }

        [DataMember]
        public string Version { get; set; }

        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public IEnumerable<ShortContentDto> Lessons { get; set; }

        [DataMember]
        public IEnumerable<ResourceDto> Resources { get; set; }

        /// <summary>
        /// Items holds nodes of this same type, so a serializer walks the tree recursively and its
        /// depth follows the data.
        /// </summary>
        [DataMember]
        public IEnumerable<CoursePathItemDto> Items { get; set; }
    }
}
