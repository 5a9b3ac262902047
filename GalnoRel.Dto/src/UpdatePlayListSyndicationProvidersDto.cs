/*
 * Sends the syndications of one play list, each of which also holds its own PlayListId, plus a
 * RemoveSubSyndications flag that is false unless set.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class UpdatePlayListSyndicationProvidersDto
    {
        [DataMember]
        public int PlayListId { get; set; }
        [DataMember]
        public bool RemoveSubSyndications { get; set; }
        [DataMember]
        public IEnumerable<PlayListSyndicationProviderDto> Syndications { get; set; }
    }
}
