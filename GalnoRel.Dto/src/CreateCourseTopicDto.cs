/*
 * Adds a topic, with a name and description, to the course given by CourseId. Only the type
 * distinguishes it from CreateCourseLessonDto.
 */
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;

namespace GalnoRel.Dto
{
    [DataContract]
    public class CreateCourseTopicDto : BaseDto
    {
        [DataMember]
        public int CourseId { get; set; }
        [DataMember]
        public string Name { get; set; }
        [DataMember]
        public string Description { get; set; }
    }
}
