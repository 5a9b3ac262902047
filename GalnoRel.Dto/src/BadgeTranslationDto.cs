/*
 * Serializable translation of a badge into one language, carrying the badge id and label beside a
 * validated language code and name.
 */
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{

    [DataContract]
    public class BadgeTranslationDto
    {
        [DataMember]
        public int BadgeId { get; set; }

        [DataMember]
        public string Badge { get; set; }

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
        [Required]
        [StringLength(250)]
        public string Name { get; set; }
    }
}
