/*
 * Pairs a question id with a plain sequence of integer lesson ids.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class UpdateQuestionLessonsDto
    {
        [DataMember]
        public int QuestionId { get; set; }

        [DataMember]
        public IEnumerable<int> LessonIds { get; set; }
    }
}
