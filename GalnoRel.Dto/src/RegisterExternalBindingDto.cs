/*
 * Carries the fields to register an account through an external provider: user name, provider,
 * external access token, client id and provider key are Required, while Password is optional.
 */
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class RegisterExternalBindingDto
    {
        [Required]
        [DataMember]
        public string UserName { get; set; }

        [DataMember]
        public string Password { get; set; }
    
        [Required]
        [DataMember]
        public string Provider { get; set; }

        [Required]
        [DataMember]
        public string ExternalAccessToken { get; set; }

        [Required]
        [DataMember]
        public string ClientId { get; set; }

        [Required]
        [DataMember]
        public string ProviderKey { get; set; }
    }
}
