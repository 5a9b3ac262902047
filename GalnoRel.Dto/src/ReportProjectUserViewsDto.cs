using System.Collections.Generic;
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    /// <summary>
    /// Total number of views, total time watched and lessons of viewed by a project group by user
    /// </summary>
    [DataContract]
    public class ReportProjectUserViewsDto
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
        public long TotalViews { get; set; }

        /// <summary>
        /// The total time watched in seconds
        /// </summary>
        [DataMember]
        public long TotalTimeWatched { get; set; }

        /// <summary>
        /// Lessons related to the project that the user viewed
        /// </summary>
        [DataMember]
        public IEnumerable<ShortContentWithViewsDto> Lessons { get; set; }
    }
}
