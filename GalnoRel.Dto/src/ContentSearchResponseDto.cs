/*
 * Wraps content search results together with TotalResults and three filter lists, Owned, Products
 * and Languages, each a sequence of SearchFilterDto.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class ContentSearchResponseDto : BaseDto
    {
        [DataMember]
        public int TotalResults { get; set; }

        [DataMember]
        public IEnumerable<ContentSearchResultDto> Results { get; set; }

        [DataMember]
        public IEnumerable<SearchFilterDto> Owned { get; set; }

        [DataMember]
        public IEnumerable<SearchFilterDto> Products { get; set; }

        [DataMember]
        public IEnumerable<SearchFilterDto> Languages { get; set; }
    }
}
