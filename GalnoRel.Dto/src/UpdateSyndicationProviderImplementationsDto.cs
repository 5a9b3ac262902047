/*
 * Carries one provider id with the list of implementation records sent for it; the list may be
 * null.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class UpdateSyndicationProviderImplementationsDto
    {
        [DataMember]
        public int ProviderId { get; set; }

        [DataMember]
        public IEnumerable<SyndicationProviderImplementationDto> Implementations { get; set; }
    }
}
