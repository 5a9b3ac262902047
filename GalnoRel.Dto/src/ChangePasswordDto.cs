/*
 * Lets a user change their own password by giving the current one and the new one twice. No field
 * is Required, and StringLength accepts null, so an absent new password passes validation.
 */
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;

namespace GalnoRel.Dto
{
    [DataContract]
    public class ChangePasswordDto : BaseDto
    {
        [DataMember]
        public int UserId { get; set; }
        [DataMember]
        public string CurrentPassword { get; set; }
        [DataMember]
        [StringLength(15, MinimumLength = 6)]
        public string Password { get; set; }
        [DataMember]
        [StringLength(15, MinimumLength = 6)]
        public string ConfirmPassword { get; set; }
    }
}
