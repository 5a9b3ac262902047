/*
 * Extends CourseDto with viewing totals as ints: lessons in the course, lessons viewed and length
 * viewed.
 */
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class CourseWithUserInfoDto : CourseDto
    {
        [DataMember]
        public int TotalLessons { get; set; }
        [DataMember]
        public int TotalViewed { get; set; }
        [DataMember]
        public int TotalLengthViewed { get; set; }
    }
}
