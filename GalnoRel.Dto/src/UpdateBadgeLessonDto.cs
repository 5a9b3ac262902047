/*
 * Update payload pairing a badge id with a sequence of lesson entries.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class UpdateBadgeLessonDto
    {
        [DataMember]
        public int BadgeId { get; set; }

        [DataMember]
        public IEnumerable<BadgeLessonDto> Lessons { get; set; }
    }
}
