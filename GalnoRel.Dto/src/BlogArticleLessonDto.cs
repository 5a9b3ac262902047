/*
 * A data contract that joins a blog article and a lesson by id, each with a parallel name string,
 * and adds a description. It has no Id or TimeStamp of its own.
 */
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using GalnoRel.Dto.Enums;

namespace GalnoRel.Dto
{
    [DataContract]
    public class BlogArticleLessonDto
    {
        [DataMember]
        public int BlogArticleId { get; set; }

        [DataMember]
        public string BlogArticle { get; set; }

        [DataMember]
        public int LessonId { get; set; }

        [DataMember]
        public string Lesson { get; set; }

        [DataMember]
        public string Description { get; set; }
    }
}
