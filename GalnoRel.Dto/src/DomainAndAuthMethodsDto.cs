/*
 * Extends DomainDto with the authentication methods attached to the domain.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class DomainAndAuthMethodsDto : DomainDto
    {
        [DataMember]
        public IEnumerable<AuthMethodDto> AuthMethods { get; set; }
    }
}
