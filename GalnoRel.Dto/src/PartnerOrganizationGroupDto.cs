/*
 * Lists the group names of one organization, identified by id and display name; groups are plain
 * strings, as in OrganizationUserGroupDto.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class PartnerOrganizationGroupDto
    {
        [DataMember]
        public string Organization { get; set; }
        [DataMember]
        public int OrganizationId { get; set; }
        [DataMember]
        public IEnumerable<string> Groups { get; set; }
    }
}
