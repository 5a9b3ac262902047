/*
 * Identifies a course item to remove and its parent, each as an int id paired with a
 * ContentItemTypes value.
 */
using GalnoRel.Dto.Enums;
using System;
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class CourseRemoveItemDto
    {
        [DataMember]
        public int ItemId { get; set; }
        [DataMember]
        public ContentItemTypes Type { get; set; }
        [DataMember]
        public int ParentId { get; set; }
        [DataMember]
        public ContentItemTypes ParentType { get; set; }
    }
}
