/*
 * Describes an expired entitlement: whether it was a trial, whether an organization owned it, and
 * when it ended, with an offset.
 */
using System;
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class ExpiredUserEntitlementDto
    {
        [DataMember]
        public bool IsTrial { get; set; }
        [DataMember]
        public bool IsOrganizationOwned { get; set; }
        [DataMember]
        public DateTimeOffset EndsOn { get; set; }
    }
}
