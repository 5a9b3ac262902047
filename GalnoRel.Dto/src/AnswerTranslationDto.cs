/*
 * Serializable record of one answer's text in one language, keyed by answer id and language code.
 */
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{

    [DataContract]
    public class AnswerTranslationDto
    {
        [DataMember]
        public int AnswerId { get; set; }

        [DataMember]
        public string Answer { get; set; }

        /// <summary>
        /// Caps the code at 10 characters but has no Required, so a null code still passes
        /// validation.
        /// </summary>
        [StringLength(10)]
        [DataMember]
        public string LanguageCode { get; set; }
        /// <summary>
        /// Required rejects null, empty and whitespace-only text.
        /// </summary>
        [Required]
        [DataMember]
        public string AnswerText { get; set; }
    }
}
