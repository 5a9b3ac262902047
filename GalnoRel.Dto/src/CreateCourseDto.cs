/*
 * Creates a course from a name and a product version id. BaseOnCourseId is nullable and can be
 * left unset.
 */
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;

namespace GalnoRel.Dto
{
    [DataContract]
    public class CreateCourseDto : BaseDto
    {
        [DataMember]
        public string Name { get; set; }
        [DataMember]
        public int? BaseOnCourseId { get; set; }
        [DataMember]
        public int ProductVersionId { get; set; }
    }
}
