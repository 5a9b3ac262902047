using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    /// <summary>
    /// Total number of views and total time watched of lessons grouped by a project
    /// </summary>
    [DataContract]
    public class ReportProjectLessonViewsDto
    {
        /// <summary>
        /// The id of the project
        /// </summary>
        [DataMember]
        public int ProjectId { get; set; }

        /// <summary>
        /// The name of the project
        /// </summary>
        [DataMember]
        public string Project { get; set; }

        /// <summary>
        /// The total number of times lessons were viewed
        /// </summary>
        [DataMember]
        public long TotalViews { get; set; }

        /// <summary>
        /// The total time watched in seconds
        /// </summary>
        [DataMember]
        public long TotalTimeWatched { get; set; }
    }
}
