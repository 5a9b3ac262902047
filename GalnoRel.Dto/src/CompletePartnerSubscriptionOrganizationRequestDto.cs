/*
 * Completes a partner subscription for an organization with a login, a SKU and a way to pay.
 * Billing can be a new address given as loose fields, and payment can be a new card, a new ACH
 * account, or an existing method given by PaymentMethodId. Users may be added at the same time.
 */
using GalnoRel.Dto.Enums;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class CompletePartnerSubscriptionOrganizationRequestDto
    {
        [DataMember, Required]
        public int OrganizationId { get; set; }

        [DataMember, Required]
        public int PartnerId { get; set; }

        [DataMember, Required]
        public string Email { get; set; }

        [DataMember, Required]
        public string Password { get; set; }

        /// <summary>
        /// Has no DataMember attribute, so DataContractSerializer neither writes nor reads it, and
        /// it stays null after such deserialization.
        /// </summary>
        public string ConfirmPassword { get; set; }

        [DataMember, Required]
        public string SKU { get; set; }

        /// <summary>
        /// Billing Address for adding new
        /// </summary>
        [DataMember]
        public string BillingStreetAddress { get; set; }
        /// <summary>
        /// These billing fields fill in a new address one field at a time instead of pointing to a
        /// stored AddressBaseDto.
        /// </summary>
        [DataMember]
        public string BillingStreetAddress2 { get; set; }
        [DataMember]
        public string BillingTownCity { get; set; }
        [DataMember]
        public string BillingPostalCode { get; set; }
        [DataMember]
        public string BillingState { get; set; }
        [DataMember]
        public string BillingCountry { get; set; }



        /// <summary>
        /// Payment info for new credit card
        /// </summary>
        [DataMember]
        public MakePaymentCardDetailsDto CardDetails { get; set; }

        /// <summary>
        /// Payment info for a new ACH
        /// </summary>
        [DataMember]
        public MakePaymentAccountDetailsDto AccountDetails { get; set; }

        /// <summary>
        /// Existing payment methods
        /// </summary>
        [DataMember]
        public int PaymentMethodId { get; set; }

        /// <summary>
        /// Stays null when the payload omits it.
        /// </summary>
        [DataMember]
        public IEnumerable<UserDto> Users { get; set; }
    }
}
