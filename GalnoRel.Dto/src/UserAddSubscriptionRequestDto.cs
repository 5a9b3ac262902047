/*
 * Serializable request for creating a user with a subscription, combining credentials, external
 * login details, billing and shipping addresses, payment details, reseller and membership fields,
 * and content flags. Only Email and SKU carry Required, so every other member may be omitted. The
 * length caps on the address fields are checked only when DataAnnotations validation runs.
 */
using GalnoRel.Dto.Enums;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class UserAddSubscriptionRequestDto
    {
        /// <summary>
        /// Nullable, so a request without a user id carries null rather than 0.
        /// </summary>
        [DataMember]
        public int? UserId { get; set; }

        [DataMember]
        [Required]
        public string Email { get; set; }

        /// <summary>
        /// Unlike UserAddFusion360RequestDto, both passwords are optional here, as are Provider and
        /// ProviderKey.
        /// </summary>
        [DataMember]
        public string Password { get; set; }

        [DataMember]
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
        [StringLength(100)]
        public string BillingStreetAddress { get; set; }

        [DataMember]
        [StringLength(100)]
        public string BillingStreetAddress2 { get; set; }

        [DataMember]
        [StringLength(50)]
        public string BillingTownCity { get; set; }

        /// <summary>
        /// Billing postal codes are capped at 15 characters against 20 for shipping, so a
        /// 16-character code passes only as a shipping code.
        /// </summary>
        [DataMember]
        [StringLength(15)]
        public string BillingPostalCode { get; set; }

        /// <summary>
        /// State allows up to 3 characters and country up to 2, the same limits that apply to the
        /// shipping fields.
        /// </summary>
        [DataMember]
        [StringLength(3)]
        public string BillingState { get; set; }

        [DataMember]
        [StringLength(2)]
        public string BillingCountry { get; set; }

        [DataMember]
        [StringLength(100)]
        public string ShippingStreetAddress { get; set; }

        [DataMember]
        [StringLength(100)]
        public string ShippingStreetAddress2 { get; set; }

        [DataMember]
        [StringLength(50)]
        public string ShippingTownCity { get; set; }

        [DataMember]
        [StringLength(20)]
        public string ShippingPostalCode { get; set; }

        [DataMember]
        [StringLength(3)]
        public string ShippingState { get; set; }

        [DataMember]
        [StringLength(2)]
        public string ShippingCountry { get; set; }

        [DataMember]
        public HowDidYouHearAboutUs HowDidYouHearAboutUs { get; set; }

        [DataMember]
        public string HowDidYouHearAboutUsOther { get; set; }

        /// <summary>
        /// Card and account details are nested DTOs, and either may be null when omitted.
        /// </summary>
        [DataMember]
        public MakePaymentCardDetailsDto CardDetails { get; set; }

        [DataMember]
        public MakePaymentAccountDetailsDto AccountDetails { get; set; }

        /// <summary>
        /// Nullable, so an omitted payment method arrives as null, not 0.
        /// </summary>
        [DataMember]
        public int? PaymentMethodId { get; set; }

        [DataMember]
        [Required]
        public string SKU { get; set; }

        /// <summary>
        /// Nullable, so a request with no reseller is distinct from reseller id 0.
        /// </summary>
        [DataMember]
        public int? ResellerId { get; set; }

        [DataMember]
        public string MembershipId { get; set; }

        [DataMember]
        public string LocalNumber { get; set; }

        [DataMember]
        public string LocalName { get; set; }

        /// <summary>
        /// These bool flags default to false when omitted from the payload.
        /// </summary>
        [DataMember]
        public bool IsLocalInstructor { get; set; }

        [DataMember]
        public string UnionType { get; set; }

        [DataMember]
        public bool GalnoRelContent { get; set; }

        [DataMember]
        public bool BluebeamContent { get; set; }
    }
}
