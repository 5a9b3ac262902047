/*
 * Binds a JSON object with keys nameid, unique_name, email, role and groupsid to Id, Names, Email,
 * Roles and OrganizationIds.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Text.Json.Serialization;
using GalnoRel.Dto.Converters;

namespace GalnoRel.Dto
{
    [DataContract]
    public class AuthorizationTokenContentsDto
    {
        [DataMember]
        [JsonPropertyName("nameid")]
        public int Id { get; set; }

        /// <summary>
        /// The collection members are read and written through SingleOrArrayConverter instead of
        /// the serializer's default collection handling.
        /// </summary>
        [DataMember]
        [JsonPropertyName("unique_name")]
        [JsonConverter(typeof(SingleOrArrayConverter<string>))]
        public IEnumerable<string> Names { get; set; }

        [DataMember]
        [JsonPropertyName("email")]
        public string Email { get; set; }

        /// <summary>
        /// No JsonPropertyName here, so its JSON key follows the serializer's default naming for
        /// ProjectId.
        /// </summary>
        [DataMember]
        public int? ProjectId { get; set; }

        [DataMember]
        [JsonPropertyName("role")]
        [JsonConverter(typeof(SingleOrArrayConverter<string>))]
        public IEnumerable<string> Roles { get; set; }

        [DataMember]
        [JsonPropertyName("groupsid")]
        [JsonConverter(typeof(SingleOrArrayConverter<int>))]
        public IEnumerable<int> OrganizationIds { get; set; }
    }
}
