/*
 * Sends the prospect list of one partner, each entry as a PartnerProspectDto.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class UpdatePartnerProspectsDto
    {
        [DataMember]
        public int PartnerId { get; set; }
        [DataMember]
        public IEnumerable<PartnerProspectDto> Prospects { get; set; }
    }
}
