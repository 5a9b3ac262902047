using System.Collections.Generic;
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    /// <summary>
    /// Lesson with total number of times it was viewed
    /// </summary>
    [DataContract]
    public class ReportLessonViewsDto
    {
        /// <summary>
        /// The id of the lesson
        /// </summary>
        [DataMember]
        public int LessonId { get; set; }

        /// <summary>
        /// The name of the lesson
        /// </summary>
        [DataMember]
        public string Lesson { get; set; }

        /// <summary>
        /// The length of the lesson
        /// </summary>
        [DataMember]
        public long Length { get; set; }

        /// <summary>
        /// The total number of times it was viewed
        /// </summary>
        [DataMember]
        public long Views { get; set; }

        /// <summary>
        /// Courses the lesson belongs to
        /// </summary>
        [DataMember]
        public IEnumerable<ShortContentDto> Courses { get; set; }
    }
}
