/*
 * Requests a new partner organization subscription, either for an existing organization and user
 * given by id or for new ones described by name, size, domain and contact fields.
 * DataContractSerializer reads and writes only the members marked DataMember. Required and
 * StringLength take effect only when DataAnnotations validation runs over the object.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class AddPartnerOrganizationSubscriptionDto
    {
        [DataMember]
        public int? OrganizationId { get; set; }

        [DataMember]
        public int? UserId { get; set; }

        [DataMember]
        public string Email { get; set; }

        [DataMember]
        public string ConfirmEmail { get; set; }

        [DataMember]
        public string FirstName { get; set; }

        [DataMember]
        public string PhoneNumber { get; set; }

        [DataMember]
        public string LastName { get; set; }

        [Required]
        [DataMember]
        public string SKU { get; set; }

        [DataMember]
        public int PartnerId { get; set; }

        [Required]
        [DataMember]
        public string OrganizationName { get; set; }

        [Required]
        [DataMember]
        public int OrganizationSize { get; set; }

        /// <summary>
        /// The initializer gives 2 only when the object is built with new. DataContractSerializer
        /// creates instances without running initializers, so a payload that omits this member
        /// yields 0.
        /// </summary>
        [Required]
        [DataMember]
        public int EntitlementQuantity { get; set; } = 2;

        [Required]
        [DataMember]
        public string OrganizationDomain { get; set; }

        /// <summary>
        /// Stays null when the payload omits it, so readers must check before enumerating.
        /// </summary>
        [DataMember]
        public IEnumerable<UserDto> Users { get; set; }

        [DataMember]
        public int? BillingAddressId { get; set; }
        [DataMember]
        public int? StoredPaymentId { get; set; }
    }
}
