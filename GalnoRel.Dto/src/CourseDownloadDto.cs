/*
 * Bundles what is needed to download a course: the course with the user's info, a branding color,
 * its content tree, its grouped resources and its products.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class CourseDownloadDto
    {
        [DataMember]
        public CourseWithUserInfoDto Course { get; set; }

        [DataMember]
        public string BrandingColor { get; set; }

        /// <summary>
        /// Each entry can carry children, so the course outline arrives as a tree.
        /// </summary>
        [DataMember]
        public IEnumerable<ContentItemWithChildrenDto> Structure { get; set; }

        [DataMember]
        public IEnumerable<ResourcesByTypeDto> Resources { get; set; }

        [DataMember]
        public IEnumerable<ProductDto> Products { get; set; }
    }
}
