/*
 * Sets a user's password by user id without asking for the current one. Both entries are required
 * and must be 6 to 15 characters long when validated.
 */
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class AdminChangePasswordDto
    {
        [DataMember]
        public int UserId { get; set; }

        [DataMember]
        [Required]
        [StringLength(15, MinimumLength = 6)]
        public string Password { get; set; }

        [DataMember]
        [Required]
        [StringLength(15, MinimumLength = 6)]
        public string ConfirmPassword { get; set; }
    }
}
