/*
 * Extends the auth method shape with members that AuthMethodDto lacks: a client secret, a
 * certificate and its expiry, a sign-up-on-login flag and a context string.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class AuthMethodAdminDto : AuthMethodDto
    {
        [DataMember]
        public string ClientSecret { get; set; }

        [StringLength(2000)]
        [DataMember]
        public string Certificate { get; set; }

        /// <summary>
        /// Nullable, so a method with no certificate can leave this unset.
        /// </summary>
        [DataMember]
        public DateTimeOffset? CertificateExpiresOn { get; set; }

        [DataMember]
        public bool AutoSignUpOnLogin { get; set; }

        [StringLength(200)]
        [DataMember]
        public string Context { get; set; }
    }
}
