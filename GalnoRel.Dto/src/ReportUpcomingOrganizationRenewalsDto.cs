using System;
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    /// <summary>
    /// Organizations with upcoming renewals and their details
    /// </summary>
    [DataContract]
    public class ReportUpcomingOrganizationRenewalsDto
    {
        /// <summary>
        /// The id of the organization
        /// </summary>
        [DataMember]
        public int OrganizationId { get; set; }

        /// <summary>
        /// The name of the organization
        /// </summary>
        [DataMember]
        public string Organization { get; set; }

        /// <summary>
        /// The date the organization's entitlements expire
        /// </summary>
        [DataMember]
        public DateTimeOffset RenewalDate { get; set; }

        /// <summary>
        /// The number of active users in the orgnaization
        /// </summary>
        [DataMember]
        public int ActiveUsers { get; set; }

        /// <summary>
        /// The number of inactive users in the organization
        /// </summary>
        [DataMember]
        public int InactiveUsers { get; set; }
    }
}
