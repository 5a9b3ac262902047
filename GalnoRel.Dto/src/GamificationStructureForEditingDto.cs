/*
 * One node of an editable gamification tree, identified by a nullable long Identifier and linked
 * to its parent through ParentId, with the item's type, order and length.
 */
using GalnoRel.Dto.Enums;
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class GamificationStructureForEditingDto : BaseDto
    {
        [DataMember]
        public long? Identifier { get; set; }
        [DataMember]
        public bool Expanded { get; set; }
        /// <summary>
        /// Nullable, so a node may carry no parent id.
        /// </summary>
        [DataMember]
        public long? ParentId { get; set; }
        [DataMember]
        public int ItemId { get; set; }
        [DataMember]
        public ContentItemTypes ItemType { get; set; }
        [DataMember]
        public string Name { get; set; }
        [DataMember]
        public int Length { get; set; }
        [DataMember]
        public int? OriginalItemId { get; set; }
        [DataMember]
        public int Order { get; set; }
        [DataMember]
        public bool IsOwnContent { get; set; }
    }
}
