/*
 * Sends an organization id with full EntitlementDto records, each of which also carries its own
 * optional OrganizationId.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class UpdateOrganizationEntitlementUsersDto
    {
        [DataMember]
        public int OrganizationId { get; set; }
        [DataMember]
        public IEnumerable<EntitlementDto> Entitlements { get; set; }
    }
}
