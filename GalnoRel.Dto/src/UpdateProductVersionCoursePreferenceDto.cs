/*
 * Sets one preference for a product version, with an optional course id and an optional owned
 * flag; the user is not named here.
 */
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class UpdateProductVersionCoursePreferenceDto
    {
        [DataMember]
        public int ProductId { get; set; }
        [DataMember]
        public int VersionId { get; set; }
        [DataMember]
        public int? CourseId { get; set; }
        [DataMember]
        public bool? Owned { get; set; }
    }
}
