/*
 * Extends OrgUserDto with the organization's id and display name, adding both to the serialized
 * contract.
 */
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class OrgUserWithOrganizationDto : OrgUserDto
    {
        [DataMember]
        public string Organization { get; set; }
        [DataMember]
        public int OrganizationId { get; set; }
    }
}
