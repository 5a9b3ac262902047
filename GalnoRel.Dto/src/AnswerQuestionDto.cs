/*
 * Sends a reply to a question, with the chosen answer id and a free-text Content string alongside
 * the question id.
 */
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class AnswerQuestionDto : BaseDto
    {
        [DataMember]
        public int QuestionId { get; set; }
        [DataMember]
        public int AnswerId { get; set; }
        [DataMember]
        public string Content { get; set; }
    }
}
