/*
 * Asks for a password reset for an email address, carrying the reset URL and a client id.
 */
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class RequestResetPasswordDto
    {
        [DataMember]
        public string Email { get; set; }
        [DataMember]
        public string ResetUrl { get; set; }
        [DataMember]
        public string ClientId { get; set; }
    }
}
