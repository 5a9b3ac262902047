/*
 * A data contract that carries a course id and a ResourceDto together as one serialized payload.
 */
using GalnoRel.Dto.Enums;
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class AddCourseResourceDto
    {
        [DataMember]
        public int CourseId { get; set; }

        [DataMember]
        public ResourceDto Resource { get; set; }
    }
}
