using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    /// <summary>
    ///     Represents a client provided code sent in response to a request to verify an organization's email domain.
    /// </summary>
    [DataContract]
    public class VerifyEmailDomainDto
    {
        /// <summary>
        ///     OrganizationId is the primary unique identifier of the organization.
        /// </summary>
        [DataMember]
        public int OrganizationId { get; set; }

        /// <summary>
        ///     Domain is the organization email domain.
        /// </summary>
        [DataMember]
        public string Domain { get; set; }

        /// <summary>
        ///     Code is a system generated unique id used to verify that email is being sent to an email account at a domain.
        /// </summary>
        [DataMember]
        public string Code { get; set; }
    }
}
