/*
 * Pairs a course id with the list of PublicVideoCourseDto entries for that course.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class UpdateCoursePublicVideos
    {
        [DataMember]
        public int CourseId { get; set; }
        [DataMember]
        public IEnumerable<PublicVideoCourseDto> PublicVideos { get; set; }
    }
}
