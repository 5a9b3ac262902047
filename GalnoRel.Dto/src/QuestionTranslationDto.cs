/*
 * Serializable translation of a question into one language, nesting translated answers so that one
 * payload carries the question and its answer texts.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{

    [DataContract]
    public class QuestionTranslationDto
    {
        [DataMember]
        public int QuestionId { get; set; }

        [DataMember]
        public string QuestionText { get; set; }

        [StringLength(5)]
        [Required]
        [DataMember]
        public string LanguageCode { get; set; }

        [DataMember]
        public bool Active { get; set; }
        /// <summary>
        /// Null when the member is absent from the payload, so readers cannot assume an empty
        /// sequence.
        /// </summary>
        [DataMember]
        public IEnumerable<AnswerTranslationDto> Answers { get; set; }
    }
}
