/*
 * Links one document to one content item by DocumentId and ItemId, with the item's name, its
 * ContentItemTypes kind and the DocumentPermissions granted.
 */
using System.Runtime.Serialization;
using GalnoRel.Dto.Enums;

namespace GalnoRel.Dto
{
    [DataContract]
    public class DocumentLinkDto
    {
        [DataMember]
        public int DocumentId { get; set; }

        [DataMember]
        public int ItemId { get; set; }

        [DataMember]
        public string ItemName { get; set; }

        [DataMember]
        public ContentItemTypes Type { get; set; }

        [DataMember]
        public DocumentPermissions Permissions { get; set; }
    }
}
