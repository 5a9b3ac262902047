/*
 * Describes a registered client application: id, required secret and name, application type,
 * active flag, refresh token lifetime, allowed origin and three version strings capped at 20
 * characters.
 */
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using GalnoRel.Dto.Enums;

namespace GalnoRel.Dto
{
    [DataContract]
    public class ClientDto
    {
        /// <summary>
        /// Id is not Required; only its 128-character cap is checked.
        /// </summary>
        [StringLength(128)]
        [DataMember]
        public string Id { get; set; }

        /// <summary>
        /// Required rejects null and, by default, empty strings; Secret has no length cap.
        /// </summary>
        [Required]
        [DataMember]
        public string Secret { get; set; }

        [Required]
        [StringLength(100)]
        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public ApplicationTypes ApplicationType { get; set; }

        [DataMember]
        public bool Active { get; set; }

        [DataMember]
        public int RefreshTokenLifeTime { get; set; }

        [StringLength(100)]
        [DataMember]
        public string AllowedOrigin { get; set; }

        [StringLength(20)]
        [DataMember]
        public string ReleaseVersion { get; set; }

        [StringLength(20)]
        [DataMember]
        public string BetaVersion { get; set; }

        [StringLength(20)]
        [DataMember]
        public string InternalVersion { get; set; }
    }
}
