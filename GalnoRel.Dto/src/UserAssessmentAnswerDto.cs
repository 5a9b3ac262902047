/*
 * Records one answer within a user assessment: the user assessment id, the question id and the
 * answer id, plus an integer Duration.
 */
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class UserAssessmentAnswerDto
    {
        [DataMember]
        public int UserAssessmentId { get; set; }

        [DataMember]
        public int QuestionId { get; set; }

        [DataMember]
        public int AnswerId { get; set; }

        [DataMember]
        public int Duration { get; set; }
    }
}
