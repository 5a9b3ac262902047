/*
 * Sends the messages of one organization as OrganizationMessageDto items.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class UpdateOrganizationMessagesDto
    {
        [DataMember]
        public int OrganizationId { get; set; }

        [DataMember]
        public IEnumerable<OrganizationMessageDto> Messages { get; set; }
    }
}
