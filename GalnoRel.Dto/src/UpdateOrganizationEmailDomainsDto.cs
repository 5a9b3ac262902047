/*
 * Sends the email domain list of one organization as OrganizationEmailDomainDto items.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class UpdateOrganizationEmailDomainsDto
    {
        [DataMember]
        public int OrganizationId { get; set; }
        [DataMember]
        public IEnumerable<OrganizationEmailDomainDto> EmailDomains { get; set; }
    }
}
