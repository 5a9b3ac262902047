/*
 * Holds only whether a question-of-the-day answer was correct.
 */
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class QuestionOfTheDayResultDto
    {
        [DataMember]
        public bool Correct { get; set; }
    }
}
