/*
 * Links a user to a job, optionally within an organization, with a start time and the product
 * versions attached to that user-job pair.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class UserJobDto : BaseDtoWithId
    {
        // User
        [DataMember]
        public int UserId { get; set; }

        [DataMember]
        public string User { get; set; }

        // Job
        [DataMember]
        public int JobId { get; set; }

        [DataMember]
        public string Job { get; set; }

        // Organization
        [DataMember]
        public int? OrganizationId { get; set; }

        [DataMember]
        public string Organization { get; set; }

        [DataMember]
        public DateTimeOffset StartedOn { get; set; }

        /// <summary>
        /// Each entry repeats the job name and names a product and a version as id plus text.
        /// </summary>
        [DataMember]
        public IEnumerable<UserJobProductDto> Products { get; set; }
    }
}
