/*
 * Sends a list of edu domains, with no owner id in the request.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class UpdateEduDomainsDto
    {
        [DataMember]
        public IEnumerable<EduDomainDto> EduDomains { get; set; }
    }
}
