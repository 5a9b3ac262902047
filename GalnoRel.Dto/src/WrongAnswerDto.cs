/*
 * A question paired with two answers, AnswerId and CorrectAnswerId, each given as an id plus text,
 * and a list of related lessons as ShortContentDto entries. It has no Id or TimeStamp.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class WrongAnswerDto
    {
        [DataMember]
        public int QuestionId { get; set; }

        [DataMember]
        public string Question { get; set; }

        [DataMember]
        public int AnswerId { get; set; }

        [DataMember]
        public string Answer { get; set; }

        [DataMember]
        public int CorrectAnswerId { get; set; }

        [DataMember]
        public string CorrectAnswer { get; set; }

        [DataMember]
        public IEnumerable<ShortContentDto> Lessons { get; set; }
    }
}
