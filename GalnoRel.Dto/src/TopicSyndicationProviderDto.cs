/*
 * Links a topic and an organization to a syndication provider through a method; both organization
 * and provider travel as an id and as a name.
 */
using System.Runtime.Serialization;
using GalnoRel.Dto.Enums;

namespace GalnoRel.Dto
{
    [DataContract]
    public class TopicSyndicationProviderDto
    {
        [DataMember]
        public int TopicId { get; set; }

        [DataMember]
        public int OrganizationId { get; set; }

        [DataMember]
        public string Organization { get; set; }

        [DataMember]
        public SyndicationMethods Method { get; set; }

        [DataMember]
        public int SyndicationProviderId { get; set; }

        [DataMember]
        public string SyndicationProvider { get; set; }
    }
}
