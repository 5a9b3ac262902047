/*
 * Link row between a public video and a lesson, each given as an id plus display text.
 */
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class PublicVideoLessonDto
    {
        [DataMember]
        public int PublicVideoId { get; set; }

        [DataMember]
        public string PublicVideo { get; set; }

        [DataMember]
        public int LessonId { get; set; }

        [DataMember]
        public string Lesson { get; set; }
    }
}
