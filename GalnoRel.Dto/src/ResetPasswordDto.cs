/*
 * Completes a password reset with the email, a code, a client id and the new password entered
 * twice.
 */
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class ResetPasswordDto
    {
        [DataMember]
        public string Email { get; set; }

        [DataMember]
        public string Code { get; set; }

        /// <summary>
        /// Validation accepts 6 to 15 characters: a 5-character password fails and a 15-character
        /// one passes, while a null value passes because StringLength skips null.
        /// </summary>
        [DataMember]
        [StringLength(15, MinimumLength = 6)]
        public string Password { get; set; }

        [DataMember]
        public string ClientId { get; set; }

        [DataMember]
        [StringLength(15, MinimumLength = 6)]      
        public string ConfirmPassword { get; set; }
    }
}
