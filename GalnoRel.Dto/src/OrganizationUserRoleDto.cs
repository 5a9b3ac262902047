/*
 * Assigns one role to one user within one organization, giving an id and a display name for each
 * of the three.
 */
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class OrganizationUserRoleDto : BaseDto
    {
        [DataMember]
        public int OrganizationId { get; set; }
        /// <summary>
        /// Organization is virtual, so a subclass can override it; the other members cannot be
        /// overridden.
        /// </summary>
        [DataMember]
        public virtual string Organization { get; set; }
        [DataMember]
        public int UserId { get; set; }
        [DataMember]
        public string User { get; set; }
        [DataMember]
        public int RoleId { get; set; }
        [DataMember]
        public string Role { get; set; }
    }
}
