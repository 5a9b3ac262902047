/*
 * Serializable translation of an assessment into one language, with a name, description and active
 * flag; the length and Required limits apply only when DataAnnotations validation runs.
 */
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{

    [DataContract]
    public class AssessmentTranslationDto
    {
        [DataMember]
        public int AssessmentId { get; set; }

        [DataMember]
        public string Assessment { get; set; }

        /// <summary>
        /// Must be present and at most 5 characters, so a 6-character code fails validation.
        /// </summary>
        [StringLength(5)]
        [Required]
        [DataMember]
        public string LanguageCode { get; set; }

        [DataMember]
        public bool Active { get; set; }
        /// <summary>
        /// Required and capped at 450 characters, while Description has no limit.
        /// </summary>
        [DataMember]
        [StringLength(450)]
        [Required]
        public string Name { get; set; }
        [DataMember]
        public string Description { get; set; }
    }
}
