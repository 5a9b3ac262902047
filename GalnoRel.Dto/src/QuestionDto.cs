/*
 * Describes a question with its text, an active flag, an optional assessment type and owning
 * organization, and its answers as AnswerDto items.
 */
using GalnoRel.Dto.Enums;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class QuestionDto : BaseDtoWithId
    {
        [DataMember]
        public string Text { get; set; }
        [DataMember]
        public bool Active { get; set; }
        /// <summary>
        /// Nullable, so a question can have no assessment type set.
        /// </summary>
        [DataMember]
        public AssessmentTypes? AssessmentType { get; set; }
        [DataMember]
        public IEnumerable<AnswerDto> Answers { get; set; }
        [DataMember]
        public int? OwningOrganizationId { get; set; }
    }
}
