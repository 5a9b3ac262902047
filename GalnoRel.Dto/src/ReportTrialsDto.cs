using System;
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    /// <summary>
    /// Trials and their details
    /// </summary>
    [DataContract]
    public class ReportTrialsDto
    {
        /// <summary>
        /// The id of the entitlement that is a trial
        /// </summary>
        [DataMember]
        public int EntitlementId { get; set; }

        /// <summary>
        /// The name of the inventory item that is a trial
        /// </summary>
        [DataMember]
        public string InventoryItem { get; set; }

        /// <summary>
        /// The id of the user that has the trial, if any
        /// </summary>
        [DataMember]
        public int? UserId { get; set; }

        /// <summary>
        /// The name of the user that has the trial
        /// </summary>
        [DataMember]
        public string UserName { get; set; }

        /// <summary>
        /// The id of the organization that has the trial, if any
        /// </summary>
        [DataMember]
        public int? OrganizationId { get; set; }

        /// <summary>
        /// The name of the organization that has the trial, if any
        /// </summary>
        [DataMember]
        public string Organization { get; set; }

        /// <summary>
        /// The date the trial started
        /// </summary>
        [DataMember]
        public DateTimeOffset StartedOn { get; set; }

        /// <summary>
        /// The date the trial ended, if any
        /// </summary>
        [DataMember]
        public DateTimeOffset? EndsOn { get; set; }
    }
}
