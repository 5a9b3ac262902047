/*
 * Pairs a blog article id with a sequence of BlogArticleLessonDto entries in one data contract.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class UpdateBlogArticleLessonsDto
    {
        [DataMember]
        public int BlogArticleId { get; set; }

        [DataMember]
        public IEnumerable<BlogArticleLessonDto> Lessons { get; set; }
    }
}
