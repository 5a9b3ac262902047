/*
 * Pairs a question id with a UserAssessmentQuestionDto and a Correct flag.
 */
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class NextQuestionDto : BaseDto
    {
        [DataMember]
        public int QuestionId { get; set; }
        [DataMember]
        public UserAssessmentQuestionDto Question { get; set; }
        [DataMember]
        public bool Correct { get; set; }
    }
}
