/*
 * Update payload pairing a badge id with a sequence of organization assignments.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class UpdateBadgeOrganizationsDto
    {
        [DataMember]
        public int BadgeId { get; set; }
        [DataMember]
        public IEnumerable<BadgeAssignedOrganizationsDto> Organizations { get; set; }
    }
}
