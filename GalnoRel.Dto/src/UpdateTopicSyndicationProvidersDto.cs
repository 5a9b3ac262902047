/*
 * Provider-based syndications for one topic, plus a RemoveSubSyndications flag; each entry also
 * carries its own topic id.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class UpdateTopicSyndicationProvidersDto
    {
        [DataMember]
        public int TopicId { get; set; }

        [DataMember]
        public bool RemoveSubSyndications { get; set; }

        [DataMember]
        public IEnumerable<TopicSyndicationProviderDto> Syndications { get; set; }
    }
}
