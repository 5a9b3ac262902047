using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    /// <summary>
    /// Total number of views and total time watched of lessons grouped by a product
    /// </summary>
    [DataContract]
    public class ReportProductLessonViewsDto
    {
        /// <summary>
        /// The id of the product
        /// </summary>
        [DataMember]
        public int ProductId { get; set; }

        /// <summary>
        /// The name of the product
        /// </summary>
        [DataMember]
        public string Product { get; set; }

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
