/*
 * Pairs a blog article id with a sequence of BlogArticleLinkDto entries in one data contract.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class UpdateBlogArticleLinksDto
    {
        [DataMember]
        public int BlogArticleId { get; set; }

        [DataMember]
        public IEnumerable<BlogArticleLinkDto> Links { get; set; }
    }
}
