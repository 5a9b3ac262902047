using System.Collections.Generic;
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    /// <summary>
    /// Number of view on lessons with a product version tagged
    /// </summary>
    [DataContract]
    public class ReportProductVersionViewsDto
    {
        /// <summary>
        /// The name of the version
        /// </summary>
        [DataMember]
        public string Version { get; set; }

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
        /// Lessons the product is used in
        /// </summary>
        [DataMember]
        public IEnumerable<ShortContentWithViewsDto> Lessons { get; set; }
    }
}
