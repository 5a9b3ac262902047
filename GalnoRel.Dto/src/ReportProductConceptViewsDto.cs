using System.Collections.Generic;
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    /// <summary>
    /// Number of views on lessons a concept is tagged on
    /// </summary>
    [DataContract]
    public class ReportProductConceptViewsDto
    {
        /// <summary>
        /// The name of the concept
        /// </summary>
        [DataMember]
        public string Concept { get; set; }

        /// <summary>
        /// The total number of times lessons it was on were viewed
        /// </summary>
        [DataMember]
        public long TotalViews { get; set; }

        /// <summary>
        /// The total time watched in seconds
        /// </summary>
        [DataMember]
        public long TotalTimeWatched { get; set; }

        /// <summary>
        /// Lessons the concept is used in
        /// </summary>
        [DataMember]
        public IEnumerable<ShortContentWithViewsDto> Lessons { get; set; }
    }
}
