/*
 * A blog record with Id and TimeStamp from BaseDtoWithId. Name and Uri are both required and
 * limited to 255 characters, while Description has no limit.
 */
using System;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;

namespace GalnoRel.Dto
{
    [DataContract]
    public class BlogDto : BaseDtoWithId
    {
        [DataMember]
        [Required]
        [StringLength(255)]
        public string Name { get; set; }

        [DataMember]
        public string Description { get; set; }

        [DataMember]
        [Required]
        [StringLength(255)]
        public string Uri { get; set; }
    }
}
