/*
 * Extends ContentItemDto with an Expanded flag and a sequence of children, each declared as a
 * plain ContentItemDto.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using GalnoRel.Dto.Enums;

namespace GalnoRel.Dto
{
    [DataContract]
    public class ContentItemWithChildrenDto : ContentItemDto
    {
        [DataMember]
        public bool Expanded { get; set; }

        [DataMember]
        public IEnumerable<ContentItemDto> Children { get; set; }
    }
}
