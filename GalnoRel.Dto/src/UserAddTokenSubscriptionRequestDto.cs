/*
 * Serializable sign-up request keyed by a required email, carrying optional credentials, external
 * provider details with an access token, referral fields, a reseller id and a token id. Only Email
 * carries Required.
 */
using GalnoRel.Dto.Enums;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class UserAddTokenSubscriptionRequestDto
    {
        [DataMember]
        [Required]
        public string Email { get; set; }

        [DataMember]
        public string Password { get; set; }

        [DataMember]
        public string ConfirmPassword { get; set; }

        [DataMember]
        public string FirstName { get; set; }

        [DataMember]
        public string LastName { get; set; }

        [DataMember]
        public string Provider { get; set; }

        [DataMember]
        public string ProviderKey { get; set; }

        /// <summary>
        /// Sent alongside Provider and ProviderKey, and like them it is optional here.
        /// </summary>
        [DataMember]
        public string ExternalAccessToken { get; set; }

        [DataMember]
        public HowDidYouHearAboutUs HowDidYouHearAboutUs { get; set; }

        [DataMember]
        public string HowDidYouHearAboutUsOther { get; set; }

        /// <summary>
        /// Nullable, so an absent reseller arrives as null rather than 0.
        /// </summary>
        [DataMember]
        public int? ResellerId { get; set; }

        [DataMember]
        public string TokenId { get; set; }
    }
}
