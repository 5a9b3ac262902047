/*
 * Pairs a blog article id with a sequence of BlogArticleCourseDto entries in one data contract.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class UpdateBlogArticleCoursesDto
    {
        [DataMember]
        public int BlogArticleId { get; set; }

        [DataMember]
        public IEnumerable<BlogArticleCourseDto> Courses { get; set; }
    }
}
