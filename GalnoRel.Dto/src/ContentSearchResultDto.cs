/*
 * One content search hit: name, description, tags, timestamps, language, linked course entries as
 * ShortContentDto, product versions, a Rank and Length, and an Owned flag.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class ContentSearchResultDto : BaseDtoWithId
    {
        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string Description { get; set; }

        /// <summary>
        /// Tags is a single string, not a list, so any splitting happens outside this class.
        /// </summary>
        [DataMember]
        public string Tags { get; set; }

        [DataMember]
        public DateTimeOffset CreatedOn { get; set; }

        [DataMember]
        public DateTimeOffset UpdatedOn { get; set; }

        /// <summary>
        /// LanguageId is a string, unlike the int ids used elsewhere in these types.
        /// </summary>
        [DataMember]
        public string LanguageId { get; set; }

        [DataMember]
        public IEnumerable<ShortContentDto> CourseInfo { get; set; }

        [DataMember]
        public IEnumerable<ProductVersionDto> Products { get; set; }

        [DataMember]
        public int Rank { get; set; }

        [DataMember]
        public int Length { get; set; }

        [DataMember]
        public bool Owned { get; set; }
    }
}
