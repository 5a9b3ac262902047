/*
 * Carries a trial request: optional existing user and organization ids, required sign-in details,
 * the organization to set up, the SKU and reseller, and the how-did-you-hear answer. It mirrors
 * the subscription request but has no billing or payment fields.
 */
using GalnoRel.Dto.Enums;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class OrganizationAddTrialRequestDto
    {
        [DataMember]
        public int? UserId { get; set; }
        // Otherwise *can* create a user and account and organization for the user
        [DataMember]
        public int? OrganizationId { get; set; }
        [DataMember]
        [Required]
        public string Email { get; set; }
        [DataMember]
        [Required]
        public string Password { get; set; }
        [DataMember]
        [Required]
        public string ConfirmPassword { get; set; }
        [DataMember]
        public string FirstName { get; set; }
        [DataMember]
        public string PhoneNumber { get; set; }
        [DataMember]
        public string LastName { get; set; }

        [DataMember]
        [Required]
        public string OrganizationName { get; set; }
        /// <summary>
        /// As a non-nullable int, OrganizationSize always has a value, so Required never rejects
        /// it; an unset size arrives as 0.
        /// </summary>
        [DataMember]
        [Required]
        public int OrganizationSize { get; set; }
        [DataMember]
        [Required]
        public string OrganizationDomain { get; set; }

        [DataMember]
        [Required]
        public string SKU { get; set; }
        [DataMember]
        public int? ResellerId { get; set; }

        [DataMember]
        public HowDidYouHearAboutUs HowDidYouHearAboutUs { get; set; }
        [DataMember]
        public string HowDidYouHearAboutUsOther { get; set; }

        /// <summary>
        /// Set to 2 when the object is created with new; Required accepts any int value.
        /// </summary>
        [DataMember]
        [Required]
        public int EntitlementQuantity { get; set; } = 2;
    }
}
