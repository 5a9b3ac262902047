/*
 * Bundles the state of a question-of-the-day flow: the previous result, suggested lessons, a
 * QuestionsAvailable flag, and the current and next user assessment ids, each with its question.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class QuestionOfTheDayAssessmentDto
    {
        /// <summary>
        /// Three-valued: null is kept distinct from false.
        /// </summary>
        [DataMember]
        public bool? PreviousQuestionResult { get; set; }
        [DataMember]
        public IEnumerable<LessonDto> SuggestedLessons { get; set; }
        [DataMember]
        public bool QuestionsAvailable { get; set; }
        /// <summary>
        /// Each user assessment id is nullable and sits beside its matching question field.
        /// </summary>
        [DataMember]
        public int? CurrentUserAssessmentId { get; set; }
        [DataMember]
        public UserAssessmentQuestionDto CurrentQuestion { get; set; }
        [DataMember]
        public int? NextUserAssessmentId { get; set; }
        [DataMember]
        public UserAssessmentQuestionDto NextQuestion { get; set; }
    }
}
