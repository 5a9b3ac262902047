/*
 * Update payload pairing a badge id with a sequence of syndication provider entries.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class UpdateBadgeSyndicationProvidersDto
    {
        [DataMember]
        public int BadgeId { get; set; }

        [DataMember]
        public IEnumerable<BadgeSyndicationProviderDto> Syndications { get; set; }
    }
}
