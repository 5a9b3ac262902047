using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    /// <summary>
    /// Total number of views and total time watched grouped by user
    /// </summary>
    [DataContract]
    public class ReportUserLessonViewsDto
    {
        /// <summary>
        /// The id of the user
        /// </summary>
        [DataMember]
        public int UserId { get; set; }

        /// <summary>
        /// The name of the user
        /// </summary>
        [DataMember]
        public string User { get; set; }

        /// <summary>
        /// The total number of times lessons were viewed
        /// </summary>
        [DataMember]
        public long Views { get; set; }

        /// <summary>
        /// Total time watched in seconds
        /// </summary>
        [DataMember]
        public long TotalTime { get; set; }
    }
}
