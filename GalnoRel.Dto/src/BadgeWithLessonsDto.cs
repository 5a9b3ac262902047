/*
 * Extends the badge contract with a serialized sequence of its lesson entries.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class BadgeWithLessonsDto : BadgeDto
    {
        [DataMember]
        public IEnumerable<BadgeLessonDto> Lessons { get; set; }
    }
}
