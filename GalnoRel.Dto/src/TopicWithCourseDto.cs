/*
 * Topic data extended with the id and name of its course.
 */
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class TopicWithCourseDto : TopicDto
    {
        [DataMember]
        public string Course { get; set; }

        [DataMember]
        public int CourseId { get; set; }
    }
}
