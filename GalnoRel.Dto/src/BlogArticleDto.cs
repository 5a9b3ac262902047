/*
 * A serializable blog article record with its blog id and name, a title, description, keywords,
 * synopsis and content, three timestamps, an active flag and the author. It takes Id and TimeStamp
 * from BaseDtoWithId and implements IUpdatable.
 */
using System;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using GalnoRel.Dto.Interfaces;

namespace GalnoRel.Dto
{
    [DataContract]
    public class BlogArticleDto : BaseDtoWithId, IUpdatable
    {
        [DataMember]
        public int BlogId { get; set; }

        [DataMember]
        public string Blog { get; set; }

        /// <summary>
        /// Title is the only required member. Its 255-character limit, like the 150-character
        /// limits below, is checked only by data-annotation validation.
        /// </summary>
        [DataMember]
        [StringLength(255)]
        [Required]
        public string Title { get; set; }

        [DataMember]
        [StringLength(150)]
        public string Description { get; set; }

        [DataMember]
        [StringLength(150)]
        public string Keywords { get; set; }

        [DataMember]
        public string Synopsis { get; set; }

        [DataMember]
        public string Content { get; set; }

        /// <summary>
        /// CreatedOn, UpdatedOn and ReleasedOn are not nullable, so a value that is never set
        /// serializes as DateTimeOffset.MinValue.
        /// </summary>
        [DataMember]
        public DateTimeOffset CreatedOn { get; set; }

        [DataMember]
        public DateTimeOffset UpdatedOn { get; set; }

        [DataMember]
        public DateTimeOffset ReleasedOn { get; set; }

        [DataMember]
        public bool Active { get; set; }

        [DataMember]
        public int AuthorUserId { get; set; }

        [DataMember]
        public string AuthorUserName { get; set; }
    }
}
