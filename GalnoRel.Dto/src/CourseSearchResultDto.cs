/*
 * Extends the short course-with-products shape with search data: a workflow flag, tags, an Owned
 * flag and a Rank.
 */
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class CourseSearchResultDto : ShortCourseWithProductsDto
    {
        [DataMember]
        public bool IsWorkflow { get; set; }

        [DataMember]
        public string Tags { get; set; }

        [DataMember]
        public bool Owned { get; set; }

        [DataMember]
        public int Rank { get; set; }
    }
}
