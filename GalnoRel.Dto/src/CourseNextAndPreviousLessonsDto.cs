/*
 * Names the lessons on either side of a point in a course. Each side is a nullable id plus a name,
 * so either side can be absent.
 */
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class CourseNextAndPreviousLessonsDto : BaseDto
    {        
        [DataMember]
        public int? NextLessonId { get; set; }
        [DataMember]
        public string NextLesson { get; set; }
        [DataMember]
        public int? PreviousLessonId { get; set; }
        [DataMember]
        public string PreviousLesson { get; set; }
    }
}
