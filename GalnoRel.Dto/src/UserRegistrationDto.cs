/*
 * Sign-up input with a required name, email and password, plus an optional token, a chosen
 * subscription, addresses and payment details.
 */
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class UserRegistrationDto
    {
        /// <summary>
        /// Capped at 255 characters, lower than the 450-character limit on UserDto.Email.
        /// </summary>
        [DataMember]
        [Required]
        [StringLength(255)]
        public string Email { get; set; }

        [DataMember]
        [Required]
        [StringLength(50)]
        public string FirstName { get; set; }

        [DataMember]
        [Required]
        [StringLength(50)]
        public string LastName { get; set; }

        /// <summary>
        /// Must be 6 to 15 characters under validation: "secret" (6) passes, while "short" (5) and
        /// any 16-character value fail.
        /// </summary>
        [DataMember]
        [Required]
        [StringLength(15, MinimumLength = 6)]
        public string Password { get; set; }

        [DataMember]
        public string Token { get; set; }

        [DataMember]
        public int? SelectedSubscriptionId { get; set; }

        [DataMember]
        public AddressBaseDto BillingAddress { get; set; }

        [DataMember]
        public AddressBaseDto ShippingAddress { get; set; }

        [DataMember]
        public MakePaymentCardDetailsDto CardDetails { get; set; }

        [DataMember]
        public MakePaymentAccountDetailsDto AccountDetails { get; set; }
    }
}
