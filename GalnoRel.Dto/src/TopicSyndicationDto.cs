/*
 * Syndicates a topic to one organization with a syndication type; the organization appears both as
 * an id and as a name.
 */
using System.Runtime.Serialization;
using GalnoRel.Dto.Enums;

namespace GalnoRel.Dto
{
    [DataContract]
    public class TopicSyndicationDto
    {
        [DataMember]
        public int TopicId { get; set; }

        [DataMember]
        public int OrganizationId { get; set; }

        [DataMember]
        public SyndicationTypes Type { get; set; }

        [DataMember]
        public string Organization { get; set; }
    }
}
