/*
 * Gathers what one add-subscription request carries. It holds optional existing user and
 * organization ids, sign-in details, billing address and payment details, the SKU and reseller,
 * and the organization to set up. Card and account payment details sit in their own nested DTOs
 * next to PaymentMethodId. DataAnnotations mark the required fields and cap the billing address
 * lengths.
 */
using GalnoRel.Dto.Enums;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class OrganizationAddSubscriptionRequestDto
    {
        // Otherwise *can* create a user and account and organization for the user
        [DataMember]
        public int? OrganizationId { get; set; }
        [DataMember]
        public int? UserId { get; set; }

        // User information
        [DataMember]
        [Required]
        public string Email { get; set; }
        [DataMember]
        [Required]
        public string Password { get; set; }
        /// <summary>
        /// Required only checks that ConfirmPassword is present; no attribute here compares it with
        /// Password.
        /// </summary>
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
        public string Provider { get; set; }
        [DataMember]
        public string ProviderKey { get; set; }
        [DataMember]
        public string ExternalAccessToken { get; set; }

        // Payment Information
        [DataMember]
        [StringLength(100)]
        public string BillingStreetAddress { get; set; }
        [DataMember]
        [StringLength(100)]
        public string BillingStreetAddress2 { get; set; }
        [DataMember]
        [StringLength(50)]
        public string BillingTownCity { get; set; }
        [DataMember]
        [StringLength(15)]
        public string BillingPostalCode { get; set; }
        /// <summary>
        /// StringLength caps the state at 3 characters and the country at 2, but sets no minimum,
        /// so an empty string still passes the length check.
        /// </summary>
        [DataMember]
        [StringLength(3)]
        public string BillingState { get; set; }
        [DataMember]
        [StringLength(2)]
        public string BillingCountry { get; set; }
        [DataMember]
        public HowDidYouHearAboutUs HowDidYouHearAboutUs { get; set; }
        [DataMember]
        public string HowDidYouHearAboutUsOther { get; set; }

        [DataMember]
        public MakePaymentCardDetailsDto CardDetails { get; set; }
        [DataMember]
        public MakePaymentAccountDetailsDto AccountDetails { get; set; }
        [DataMember]
        public int PaymentMethodId { get; set; }
        // Part Number (also used to determine the number of entitlements)
        [DataMember]
        [Required]
        public string SKU { get; set; }
        [DataMember]
        public int? ResellerId { get; set; }

        // Organization Information
        [DataMember]
        [Required]
        public string OrganizationName { get; set; }
        /// <summary>
        /// OrganizationSize is a non-nullable int, so it always holds a value and Required accepts
        /// 0 as readily as any other number.
        /// </summary>
        [DataMember]
        [Required]
        public int OrganizationSize { get; set; }
        [DataMember]
        [Required]
        public string OrganizationDomain { get; set; }
        /// <summary>
        /// Starts at 2 when the object is created with new, so a caller that leaves it unset sends
        /// 2. As with OrganizationSize, Required accepts any int here.
        /// </summary>
        [DataMember]
        [Required]
        public int EntitlementQuantity { get; set; } = 2;
    }
}
