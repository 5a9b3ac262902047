/*
 * One implementation of a syndication provider: the provider's id and name, a syndication method,
 * and a required interface string of at most 255 characters.
 */
using System.Runtime.Serialization;
using GalnoRel.Dto.Enums;
using System.ComponentModel.DataAnnotations;

namespace GalnoRel.Dto
{
    [DataContract]
    public class SyndicationProviderImplementationDto : BaseDto
    {
        [DataMember]
        public int SyndicationProviderId { get; set; }

        [DataMember]
        public string SyndicationProvider { get; set; }

        [DataMember]
        public SyndicationMethods Method { get; set; }

        [DataMember, Required, StringLength(255)]
        public string Interface { get; set; }
    }
}
