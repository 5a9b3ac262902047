/*
 * Assigns a syndication provider to a medallion for one organization, with the method taken from
 * the SyndicationMethods enum and a name string beside each id.
 */
using GalnoRel.Dto.Enums;
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class MedallionSyndicationProviderDto
    {
        [DataMember]
        public int MedallionId { get; set; }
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
