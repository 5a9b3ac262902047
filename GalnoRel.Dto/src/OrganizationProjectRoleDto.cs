/*
 * Carries a named project role belonging to an organization, with its own int Id rather than one
 * from a base DTO.
 */
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class OrganizationProjectRoleDto
    {
        [DataMember]
        public int Id { get; set; }

        [DataMember]
        public int OrganizationId { get; set; }
        [DataMember]
        public string Organization { get; set; }

        [DataMember]
        public string Name { get; set; }
    }
}
