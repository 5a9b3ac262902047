/*
 * Request to invite existing users to one play list by their integer user ids, with SiteUrl sent
 * alongside.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class InvitePlayListUsersDto
    {
        [DataMember]
        public string SiteUrl { get; set; }
        [DataMember]
        public int PlayListId { get; set; }
        [DataMember]
        public IEnumerable<int> UserIds { get; set; }
    }
}
