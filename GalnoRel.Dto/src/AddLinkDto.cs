/*
 * A data contract that names a parent item by id and ContentItemTypes value, and adds a link text
 * and a link target.
 */
using GalnoRel.Dto.Enums;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;

namespace GalnoRel.Dto
{
    [DataContract]
    public class AddLinkDto
    {
        [DataMember]
        public int ParentId { get; set; }

        [DataMember]
        public ContentItemTypes ParentType { get; set; }

        [DataMember]
        [StringLength(255)]
        public string Text { get; set; }

        [DataMember]
        [StringLength(500)]
        public string Link { get; set; }
    }
}
