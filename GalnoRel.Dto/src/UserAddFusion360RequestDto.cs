/*
 * Serializable sign-up request holding credentials, optional profile fields, a required SKU and
 * referral details. Only Email, both passwords and SKU carry Required.
 */
using GalnoRel.Dto.Enums;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class UserAddFusion360RequestDto
    {
        /// <summary>
        /// Nullable, so a request without a user id carries null instead of 0.
        /// </summary>
        [DataMember]
        public int? UserId { get; set; }

        [DataMember]
        [Required]
        public string Email { get; set; }

        /// <summary>
        /// Required only checks that each password is present; no attribute here checks that the
        /// two values match.
        /// </summary>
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
        public string SKU { get; set; }

        /// <summary>
        /// A non-nullable enum, so an omitted value falls back to the enum's zero value.
        /// </summary>
        [DataMember]
        public HowDidYouHearAboutUs HowDidYouHearAboutUs { get; set; }

        [DataMember]
        public string HowDidYouHearAboutUsOther { get; set; }
    }
}
