/*
 * Pairs a badge id with an organization id and an Organization string. Both ids are non-nullable
 * ints.
 */
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class BadgeAssignedOrganizationsDto : BaseDto
    {
        [DataMember]
        public int BadgeId { get; set; }
        [DataMember]
        public int OrganizationId { get; set; }
        [DataMember]
        public string Organization { get; set; }
    }
}
