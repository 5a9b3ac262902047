/*
 * One product with its key, description, a list of short course entries and a branding color.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class UserSuggestedContentDto
    {
        [DataMember]
        public int ProductId { get; set; }

        [DataMember]
        public string Product { get; set; }

        [DataMember]
        public string ProductKey { get; set; }

        [DataMember]
        public string ProductDescription { get; set; }

        [DataMember]
        public IEnumerable<ShortContentDto> Courses { get; set; }

        /// <summary>
        /// Limited to ten characters when validated; no format is checked.
        /// </summary>
        [DataMember]
        [StringLength(10)]
        public string BrandingColor { get; set; }
    }
}
