/*
 * Requests a subscription rollup for one organization at a given date.
 */
using System;
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class SmbRollupSubscriptionRequestDto
    {
        [DataMember]
        public DateTimeOffset Date { get; set; }
        [DataMember]
        public int OrganizationId { get; set; }
        /// <summary>
        /// Test is true for any instance built with new, so a caller must set it false explicitly.
        /// </summary>
        [DataMember]
        public bool Test { get; set; } = true;
    }
}
