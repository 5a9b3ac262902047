/*
 * Serializable request that carries a user id and a sequence of UserAddressDto entries for that
 * user.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class UpdateUserAddressesDto
    {
        [DataMember]
        public int UserId { get; set; }
        [DataMember]
        public IEnumerable<UserAddressDto> Addresses { get; set; }
    }

}
