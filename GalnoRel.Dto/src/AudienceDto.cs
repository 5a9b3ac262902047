/*
 * Holds an audience record for data-contract serialization, with DataAnnotations length caps on
 * each string.
 */
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class AudienceDto
    {
        /// <summary>
        /// Audience is not Required, so null passes and only a value over 32 characters fails
        /// validation.
        /// </summary>
        [StringLength(32)]
        [DataMember]
        public string Audience { get; set; }

        [StringLength(80)]
        [Required]
        [DataMember]
        public string Base64Secret { get; set; }

        [StringLength(100)]
        [Required]
        [DataMember]
        public string ClientId { get; set; }
    }
}
