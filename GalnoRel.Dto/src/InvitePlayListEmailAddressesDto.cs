/*
 * Request to invite people to one play list by email address, with SiteUrl sent alongside; the
 * addresses are plain strings.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class InvitePlayListEmailAddressesDto
    {
        [DataMember]
        public string SiteUrl { get; set; }
        [DataMember]
        public int PlayListId { get; set; }
        [DataMember]
        public IEnumerable<string> EmailAddresses { get; set; }
    }
}
