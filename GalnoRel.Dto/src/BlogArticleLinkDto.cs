/*
 * A serializable link entry for a blog article, keyed by the article's id and name. It carries a
 * Uri string, an External flag and a description, and has no Id or TimeStamp.
 */
using System;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using GalnoRel.Dto.Enums;

namespace GalnoRel.Dto
{
    [DataContract]
    public class BlogArticleLinkDto
    {
        [DataMember]
        public int BlogArticleId { get; set; }

        [DataMember]
        public string BlogArticle { get; set; }

        [DataMember]
        public string Uri { get; set; }

        [DataMember]
        public bool External { get; set; }

        [DataMember]
        public string Description { get; set; }
    }
}
