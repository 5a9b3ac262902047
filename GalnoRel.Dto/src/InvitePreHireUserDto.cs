/*
 * Invite request for a pre-hire user with user, organization and assessment ids, an email, a send
 * flag, an invitation URL and an optional nested user.
 */
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;

namespace GalnoRel.Dto
{
    [DataContract]
    public class InvitePreHireUserDto
    {
        [DataMember]
        public int UserId { get; set; }
        [DataMember]
        public int OrganizationId { get; set; }
        [DataMember]
        public int AssessmentId { get; set; }
        /// <summary>
        /// Only the email is required; the int ids carry no check and are 0 unless set.
        /// </summary>
        [DataMember, Required]
        public string EmailAddress { get; set; }
        [DataMember]
        public bool SendEmail { get; set; }

        [DataMember]
        public string InvitationURL { get; set; }

        [DataMember]
        public UserDto User { get; set; }
    }
}
