/*
 * Gives an answer id with the AnswerLessonDto items to use as its suggested lessons.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace GalnoRel.Dto 
{
    [DataContract]
    public class UpdateAnswerSuggestedLessonsDto
    {
        [DataMember]
        public int AnswerId { get; set; }
        [DataMember]
        public IEnumerable<AnswerLessonDto> Lessons { get; set; }
    }
}
