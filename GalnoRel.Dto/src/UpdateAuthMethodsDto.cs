/*
 * Sends the auth methods of one domain as a list of AuthMethodAdminDto items.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class UpdateAuthMethodsDto
    {
        [DataMember]
        public int DomainId { get; set; }
        [DataMember]
        public IEnumerable<AuthMethodAdminDto> AuthMethods { get; set; }
    }
}
