/*
 * Combines the contents of CourseDownloadDto with an entitlement and the full list of lesson
 * downloads, so a course and all its lessons travel as one object for offline use.
 */
using GalnoRel.Dto.Enums;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class OfflineContentDetailsDto
    {
        [DataMember]
        public EntitlementDataDto Entitlement { get; set; }

        [DataMember]
        public CourseWithUserInfoDto Course { get; set; }

        [DataMember]
        public string BrandingColor { get; set; }

        [DataMember]
        public IEnumerable<ContentItemWithChildrenDto> Structure { get; set; }

        [DataMember]
        public IEnumerable<ResourcesByTypeDto> Resources { get; set; }

        [DataMember]
        public IEnumerable<ProductDto> Products { get; set; }

        /// <summary>
        /// Each lesson carries its own EntitlementData in addition to the course-level Entitlement
        /// above.
        /// </summary>
        [DataMember]
        public IEnumerable<LessonDownloadDto> Lessons { get; set; }
    }
}
