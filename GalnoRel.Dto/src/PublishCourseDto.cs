/*
 * Names the course to publish by its int id.
 */
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class PublishCourseDto
    {
        [DataMember]
        public int CourseId { get; set; }
    }
}
