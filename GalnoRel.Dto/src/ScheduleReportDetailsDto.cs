using System;
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    /// <summary>
    /// Scheduled report details
    /// </summary>
    [DataContract]
    public class ScheduleReportDetailsDto : ScheduleReportDto
    {
        /// <summary>
        /// Date the schedule starts
        /// </summary>
        [DataMember]
        public DateTimeOffset StartedOn { get; set; }

        /// <summary>
        /// The next time the report will be generated
        /// </summary>
        [DataMember]
        public DateTimeOffset NextRunOn { get; set; }

        /// <summary>
        /// The last time the report was generated
        /// </summary>
        [DataMember]
        public DateTimeOffset? LastRunOn { get; set; }
    }
}
