/*
 * Link row between a public video and a course, each given as an id plus display text.
 */
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class PublicVideoCourseDto
    {
        [DataMember]
        public int PublicVideoId { get; set; }

        [DataMember]
        public string PublicVideo { get; set; }

        [DataMember]
        public int CourseId { get; set; }

        [DataMember]
        public string Course { get; set; }
    }
}
