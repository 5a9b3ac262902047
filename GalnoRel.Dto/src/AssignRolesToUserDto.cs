/*
 * Pairs one user id with the organization roles to give that user, sent as one data contract.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class AssignRolesToUserDto : BaseDto
    {
        [DataMember]
        public int UserId { get; set; }

        [DataMember]
        public IEnumerable<OrganizationUserRoleDto> Roles { get; set; }
    }
}
