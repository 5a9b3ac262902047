/*
 * UserDto plus three independent role flags, so a user can hold any combination of them.
 */
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class UserWithRolesDto : UserDto
    {
        [DataMember]
        public bool Admin { get; set; }

        [DataMember]
        public bool Creator { get; set; }

        [DataMember]
        public bool Reporter { get; set; }
    }
}
