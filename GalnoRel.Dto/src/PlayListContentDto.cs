/*
 * One entry in a play list's contents, naming a content item together with its type and length.
 */
using GalnoRel.Dto.Enums;
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class PlayListContentDto : BaseDto
    {
        [DataMember]
        public int PlayListId { get; set; }
        [DataMember]
        public int ContentItemId { get; set; }
        [DataMember]
        public string ContentItemName { get; set; }
        [DataMember]
        public ContentItemTypes ContentItemType { get; set; }
        [DataMember]
        public int Length { get; set; }
        /// <summary>
        /// Order holds the entry's position as a plain int; this type does not check it for
        /// uniqueness within a play list.
        /// </summary>
        [DataMember]
        public int Order { get; set; }
    }
}
