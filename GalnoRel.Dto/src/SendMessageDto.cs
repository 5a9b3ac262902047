/*
 * Abstract base for contact messages: a reason, sender contact fields checked by data annotations,
 * and an optional free-text message.
 */
using System.Runtime.Serialization;
using GalnoRel.Dto.Enums;
using System.ComponentModel.DataAnnotations;

namespace GalnoRel.Dto
{
    [DataContract]
    public abstract class SendMessageDto
    {
        [DataMember]
        public InternalEmailReasons Reason { get; set; }

        [DataMember, Required, StringLength(450)]
        public string EmailAddress { get; set; }

        [DataMember, Required, StringLength(50)]
        public string FirstName { get; set; }

        [DataMember, Required, StringLength(50)]
        public string LastName { get; set; }

        /// <summary>
        /// With MinimumLength and the maximum both 2, a present value must be exactly two
        /// characters, so "US" passes and "USA" fails.
        /// </summary>
        [DataMember, Required, StringLength(2, MinimumLength = 2, ErrorMessage = "Language code must be 2 characters")]
        public string Country { get; set; }

        [DataMember, Required]
        public string PhoneNumber { get; set; }

        [DataMember]
        public string Message { get; set; }
    }
}
