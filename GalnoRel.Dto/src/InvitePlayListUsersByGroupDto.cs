/*
 * Request to invite users to one play list by group name within one organization; groups are named
 * by strings rather than ids, and SiteUrl travels with the request.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class InvitePlayListUsersByGroupDto
    {
        [DataMember]
        public string SiteUrl { get; set; }
        [DataMember]
        public int PlayListId { get; set; }
        [DataMember]
        public int OrganizationId { get; set; }
        [DataMember]
        public IEnumerable<string> Groups { get; set; }
    }
}
