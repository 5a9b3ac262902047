/*
 * Pairs a question id with full QuestionLessonDto entries, while UpdateQuestionLessonsDto sends
 * only lesson ids.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class UpdateQuestionLessonTimeDto
    {
        [DataMember]
        public int QuestionId { get; set; }

        [DataMember]
        public IEnumerable<QuestionLessonDto> Lessons { get; set; }
    }
}
