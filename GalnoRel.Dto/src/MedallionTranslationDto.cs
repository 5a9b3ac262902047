/*
 * Serializable translation of a medallion into one language, carrying the medallion id and label
 * beside a validated language code and name.
 */
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{

    [DataContract]
    public class MedallionTranslationDto
    {
        [DataMember]
        public int MedallionId { get; set; }

        [DataMember]
        public string Medallion { get; set; }

        [StringLength(5)]
        [Required]
        [DataMember]
        public string LanguageCode { get; set; }

        [DataMember]
        public bool Active { get; set; }
        /// <summary>
        /// Required and capped at 250 characters, so a 251-character name fails validation.
        /// </summary>
        [DataMember]
        [StringLength(250)]
        [Required]
        public string Name { get; set; }
    }
}
