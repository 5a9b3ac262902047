/*
 * Mirrors a token response: access and refresh tokens, token type, lifetime in seconds, client id,
 * issue and expiry times, id token and scope, each bound to its JSON key by JsonPropertyName.
 */
using System;
using System.Runtime.Serialization;
using System.Text.Json.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class AuthorizationTokenDto
    {
        [DataMember]
        [JsonPropertyName("access_token")]
        public string AccessToken { get; set; }

        [DataMember]
        [JsonPropertyName("token_type")]
        public string TokenType { get; set; }

        [DataMember]
        [JsonPropertyName("expires_in")]
        public int ExpiresInSeconds { get; set; }

        [DataMember]
        [JsonPropertyName("refresh_token")]
        public string RefreshToken { get; set; }

        /// <summary>
        /// Keys such as as:client_id, .issued and .expires are not valid C# identifiers, so they
        /// can only be bound through JsonPropertyName.
        /// </summary>
        [DataMember]
        [JsonPropertyName("as:client_id")]
        public string ClientId { get; set; }

        [DataMember]
        [JsonPropertyName(".issued")]
        public DateTimeOffset IssuedOn { get; set; }

        [DataMember]
        [JsonPropertyName(".expires")]
        public DateTimeOffset ExpiresOn { get; set; }

        [DataMember]
        [JsonPropertyName("id_token")]
        public string IdToken { get; set; }

        [DataMember]
        [JsonPropertyName("scope")]
        public string Scope { get; set; }

        [DataMember]
        public string ApiVersion { get; set; }
    }
}
