/*
 * Verification request carrying an email, a code, a client id, the requesting site URL and an
 * optional password.
 */
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;

namespace GalnoRel.Dto
{
    [DataContract]
    public class VerifyRequestAccessDto
    {
        [DataMember]
        public string EmailAddress { get; set; }

        [DataMember]
        public string Code { get; set; }

        [DataMember]
        public string ClientId { get; set; }

        [DataMember]
        public string RequestingSiteUrl { get; set; }

        /// <summary>
        /// Length 6 to 15 is checked only when a value is present; null passes because there is no
        /// Required.
        /// </summary>
        [DataMember]
        [StringLength(15, MinimumLength = 6, ErrorMessage = "The password does not meet our password requirements, verify basic requirements and/or contact administrator for more information.")]
        public string Password { get; set; }
    }
}
