/*
 * Compact course view over ShortContentDto that adds an optional featured lesson id and the
 * Workflow flag.
 */
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class ShortCourseDto : ShortContentDto
    {
        [DataMember]
        public int? FeaturedLessonId { get; set; }
        [DataMember]
        public bool Workflow { get; set; }
    }
}
