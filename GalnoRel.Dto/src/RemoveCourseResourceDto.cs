/*
 * Names one resource to detach from one course, both by id.
 */
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class RemoveCourseResourceDto
    {
        [DataMember]
        public int CourseId { get; set; }
        [DataMember]
        public int ResourceId { get; set; }
    }
}
