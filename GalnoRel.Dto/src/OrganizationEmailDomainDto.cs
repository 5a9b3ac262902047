/*
 * Links an email domain to an organization, together with the domain administrator's address, an
 * automatic entitlement flag and a verified flag.
 */
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;

namespace GalnoRel.Dto
{
    [DataContract]
    public class OrganizationEmailDomainDto
    {
        [DataMember]
        public int OrganizationId { get; set; }

        /// <summary>
        /// Both Domain and DomainAdminEmailAddress must be non-empty and at most 255 characters
        /// long.
        /// </summary>
        [DataMember]
        [StringLength(255)]
        [Required]
        public string Domain { get; set; }

        [DataMember]
        [StringLength(255)]
        [Required]
        public string DomainAdminEmailAddress { get; set; }

        [DataMember]
        public bool AllowAutomaticEntitlementAssignment { get; set; }

        [DataMember]
        public int? OrganizationDomainId { get; set; }

        [DataMember]
        public string OrganizationDomain { get; set; }

        [DataMember]
        public bool Verified { get; set; }
    }
}
