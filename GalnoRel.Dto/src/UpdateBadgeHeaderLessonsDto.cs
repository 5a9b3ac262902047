/*
 * Update payload pairing a badge id with a sequence of its header lesson entries.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class UpdateBadgeHeaderLessonsDto
    {
        [DataMember]
        public int BadgeId { get; set; }

        [DataMember]
        public IEnumerable<BadgeHeaderLessonDto> HeaderLessons { get; set; }
    }
}
