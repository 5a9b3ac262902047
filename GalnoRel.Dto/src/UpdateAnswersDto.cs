/*
 * Sends a question id with the AnswerDto items to store as that question's answers.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class UpdateAnswersDto
    {
        [DataMember]
        public int QuestionId { get; set; }
        [DataMember]
        public IEnumerable<AnswerDto> Answers { get; set; }
    }
}
