/*
 * One user's preference for a product version, made up of an optional course and an optional owned
 * flag, with each id paired with a display name.
 */
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class ProductVersionCoursePreferenceDto
    {
        [DataMember]
        public int UserId { get; set; }
        /// <summary>
        /// Owned is a nullable bool, so it has three states: true, false or not set.
        /// </summary>
        [DataMember]
        public bool? Owned { get; set; }
        [DataMember]
        public int? CourseId { get; set; }
        [DataMember]
        public int ProductId{ get; set; }
        [DataMember]
        public string Product { get; set; }
        [DataMember]
        public int ProductVersionId { get; set; }
        [DataMember]
        public string ProductVersion { get; set; }
    }
}
