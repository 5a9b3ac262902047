/*
 * Models a token request body whose JSON names follow the OAuth token request parameters, so
 * System.Text.Json binds grant_type, client_id, client_secret, username and password to these
 * properties.
 */
using System.Runtime.Serialization;
using System.Text.Json.Serialization;

namespace GalnoRel.Dto
{
    public class AuthorizationRequestDto
    {
        [DataMember]
        [JsonPropertyName("grant_type")]
        public string GrantType { get; set; }

        [DataMember]
        [JsonPropertyName("client_id")]
        public string ClientId { get; set; }

        [DataMember]
        [JsonPropertyName("client_secret")]
        public string ClientSecret { get; set; }

        [DataMember]
        [JsonPropertyName("username")]
        public string UserName { get; set; }

        [DataMember]
        [JsonPropertyName("password")]
        public string Password { get; set; }
    }
}
