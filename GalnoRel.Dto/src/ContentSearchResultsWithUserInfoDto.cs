/*
 * Adds a PercentComplete integer to a content search hit, inheriting every other field.
 */
using System.Runtime.Serialization;
using GalnoRel.Dto.Enums;

namespace GalnoRel.Dto
{
    [DataContract]
    public class ContentSearchResultsWithUserInfoDto : ContentSearchResultDto
    {
        [DataMember]
        public int PercentComplete { get; set; }
    }
}
