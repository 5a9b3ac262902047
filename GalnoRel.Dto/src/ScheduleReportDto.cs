using GalnoRel.Dto.Enums;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    /// <summary>
    /// A report to be generated on a schedule
    /// </summary>
    [DataContract]
    public class ScheduleReportDto : BaseDtoWithId
    {
        /// <summary>
        /// The id of the organization the report belongs to
        /// </summary>
        [DataMember]
        public int OrganizationId { get; set; }

        /// <summary>
        /// The type of report to generate
        /// </summary>
        [DataMember]
        public OrganizationReportTypes Report { get; set; }

        /// <summary>
        /// The how often the report should be fulfilled
        /// </summary>
        [DataMember]
        public ReportSchedules Schedule { get; set; }

        /// <summary>
        /// The recipients of the report
        /// </summary>
        [DataMember]
        public IEnumerable<ScheduleReportRecipientsDto> Recipients { get; set; }
    }
}
