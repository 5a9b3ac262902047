/*
 * Ties a required lesson id to a client id string and to optional course, product, version,
 * project and playlist ids.
 */
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class LessonVideoDto : BaseDto
    {
        [DataMember]
        public int LessonId { get; set; }
        /// <summary>
        /// Each nullable id stays null when it is not supplied, which keeps it distinct from an id
        /// of 0.
        /// </summary>
        [DataMember]
        public int? CourseId { get; set; }
        [DataMember]
        public int? ProductId { get; set; }
        [DataMember]
        public int? VersionId { get; set; }
        [DataMember]
        public int? ProjectId { get; set; }
        [DataMember]
        public int? PlaylistId { get; set; }
        [DataMember]
        public string ClientId { get; set; }
    }
}
