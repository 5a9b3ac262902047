/*
 * Packs one lesson for download with its user info, its next and previous lessons, a script, the
 * entitlement that grants access, grouped resources and the courses it belongs to.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class LessonDownloadDto
    {
        [DataMember]
        public LessonDetailsWithUserInfoDto Lesson { get; set; }

        [DataMember]
        public CourseNextAndPreviousLessonsDto NextAndPrevious { get; set; }

        [DataMember]
        public string Script { get; set; }

        /// <summary>
        /// Carries the salt, validity window, recurring period and grant type for accessing this
        /// lesson.
        /// </summary>
        [DataMember]
        public EntitlementDataDto EntitlementData { get; set; }

        [DataMember]
        public IEnumerable<ResourcesByTypeDto> Resources { get; set; }

        [DataMember]
        public IEnumerable<ShortContentDto> Courses { get; set; }
    }
}
