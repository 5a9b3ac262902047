/*
 * Records a user's answer to a question of the day by user, user assessment, question and answer
 * ids, with optional badge and medallion ids.
 */
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class RecordQuestionOfTheDayAnswerDto
    {
        [DataMember]
        public int UserId { get; set; }
        [DataMember]
        public int UserAssessmentId { get; set; }
        [DataMember]
        public int QuestionId { get; set; }
        [DataMember]
        public int AnswerId { get; set; }
        /// <summary>
        /// Nullable, so null means no badge id is sent.
        /// </summary>
        [DataMember]
        public int? BadgeId { get; set; }
        [DataMember]
        public int? MedallionId { get; set; }
    }
}
