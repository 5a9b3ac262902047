/*
 * Describes one authentication method tied to an organization domain by OrganizationDomainId, with
 * its name, AuthTypes kind, identity-provider URL, active flag, audience and client id.
 */
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using GalnoRel.Dto.Enums;

namespace GalnoRel.Dto
{
    [DataContract]
    public class AuthMethodDto : BaseDtoWithId
    {
        [DataMember]
        public int OrganizationDomainId { get; set; }

        /// <summary>
        /// Every string here is optional; StringLength only caps length, so null values pass
        /// validation.
        /// </summary>
        [DataMember]
        [StringLength(100)]
        public string Name { get; set; }

        [DataMember]
        public AuthTypes Type { get; set; }

        [StringLength(500)]
        [DataMember]
        public string IdPUrl { get; set; }

        [DataMember]
        public bool Active { get; set; }

        [StringLength(200)]
        [DataMember]
        public string Audience { get; set; }

        [StringLength(100)]
        [DataMember]
        public string ClientId { get; set; }
    }
}
