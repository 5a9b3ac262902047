/*
 * Sends the address list of one organization as OrganizationAddressDto items.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class UpdateOrganizationAddressesDto
    {
        [DataMember]
        public int OrganizationId { get; set; }
        [DataMember]
        public IEnumerable<OrganizationAddressDto> Addresses { get; set; }
    }
}
