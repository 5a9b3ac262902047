/*
 * One question inside a user assessment. It has text, an optional AnswerId, an optional
 * AssessmentTypes value, a list of answers and a list of resources for display, and takes Id and
 * TimeStamp from BaseDtoWithId.
 */
using GalnoRel.Dto.Enums;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class UserAssessmentQuestionDto : BaseDtoWithId
    {
        [DataMember]
        public string Text { get; set; }

        /// <summary>
        /// AnswerId, AssessmentType, Duration and Order are nullable and may each be absent.
        /// UserAssessmentId always has a value and is zero when never set.
        /// </summary>
        [DataMember]
        public int? AnswerId { get; set; }

        [DataMember]
        public int UserAssessmentId { get; set; }

        [DataMember]
        public AssessmentTypes? AssessmentType { get; set; }

        [DataMember]
        public IEnumerable<AnswerDisplayDto> Answers { get; set; }

        [DataMember]
        public IEnumerable<ResourceDisplayDto> Resources { get; set; }

        [DataMember]
        public int? Duration { get; set; }

        [DataMember]
        public int? Order { get; set; }
    }
}
