using System.Collections.Generic;
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    /// <summary>
    /// Number of views on lessons a command is tagged on
    /// </summary>
    [DataContract]
    public class ReportProductCommandViewsDto
    {
        /// <summary>
        /// The name of the command
        /// </summary>
        [DataMember]
        public string Command { get; set; }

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
        /// Lessons the command is used in
        /// </summary>
        [DataMember]
        public IEnumerable<ShortContentWithViewsDto> Lessons { get; set; }
    }
}
