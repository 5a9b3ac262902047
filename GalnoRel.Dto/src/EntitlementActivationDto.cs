/*
 * Records one entitlement activation: the entitlement id, a fingerprint, an optional response code
 * and the activation time.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class EntitlementActivationDto : BaseDto
    {
        [DataMember]
        public int EntitlementId { get; set; }
        /// <summary>
        /// Under validation the fingerprint is required and at most 40 characters.
        /// </summary>
        [DataMember]
        [Required, StringLength(40)]
        public string FingerPrint { get; set; }
        /// <summary>
        /// Optional and capped at 36 characters.
        /// </summary>
        [DataMember]
        [StringLength(36)]
        public string ResponseCode { get; set; }
        [DataMember]
        public DateTimeOffset ActivatedOn { get; set; }
    }
}
