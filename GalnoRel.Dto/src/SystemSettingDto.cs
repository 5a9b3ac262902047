/*
 * One named system setting with its value, a delta text, an optional timestamp and the time it was
 * set.
 */
using System;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;

namespace GalnoRel.Dto
{
    [DataContract]
    public class SystemSettingDto
    {
        /// <summary>
        /// Key marks Name as the identifier; it is required and at most 50 characters.
        /// </summary>
        [Key]
        [Required, StringLength(50)]
        [DataMember]
        public string Name { get; set; }

        [StringLength(250)]
        [DataMember]
        public string Value { get; set; }

        [StringLength(1024)]
        [DataMember]
        public string Delta { get; set; }

        [DataMember]
        public DateTimeOffset? DateTime { get; set; }

        [DataMember]
        public DateTimeOffset SetOn { get; set; }
    }
}
