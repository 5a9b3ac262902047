/*
 * Exchange request holding an external provider name, provider key and external access token, plus
 * client id and secret; no field is validated.
 */
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class ObtainLocalAccessTokenDto
    {
        [DataMember]
        public string Provider { get; set; }

        [DataMember]
        public string ProviderKey { get; set; }

        [DataMember]
        public string ExternalAccessToken { get; set; }

        [DataMember]
        public string ClientId { get; set; }

        [DataMember]
        public string ClientSecret { get; set; }
    }
}
