/*
 * Describes a token issued against invoice inventory: when it was issued, optional redeem, cancel
 * and expiry times, the id and name of the user who redeemed or cancelled it, and invoice and
 * organization details.
 */
using System;
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class TokenDto : BaseDtoWithId
    {
        [DataMember]
        public string TokenId { get; set; }
        [DataMember]
        public DateTimeOffset IssuedOn { get; set; }
        /// <summary>
        /// Nullable, so null means no redemption time is recorded, and RedeemedById and RedeemedBy
        /// follow the same pattern.
        /// </summary>
        [DataMember]
        public DateTimeOffset? RedeemedOn { get; set; }
        [DataMember]
        public int? RedeemedById { get; set; }
        [DataMember]
        public string RedeemedBy { get; set; }
        /// <summary>
        /// Cancellation mirrors redemption: a nullable time, a nullable user id and a name.
        /// </summary>
        [DataMember]
        public DateTimeOffset? CancelledOn { get; set; }
        [DataMember]
        public int? CancelledById { get; set; }
        [DataMember]
        public string CancelledBy { get; set; }
        /// <summary>
        /// Nullable, so a token may carry no expiry time.
        /// </summary>
        [DataMember]
        public DateTimeOffset? ExpiresOn { get; set; }
        [DataMember]
        public int InvoiceInventoryId { get; set; }
        /// <summary>
        /// InvoiceId and InvoiceNumber are separate ints, so the invoice's number is carried apart
        /// from its id.
        /// </summary>
        [DataMember]
        public int InvoiceId { get; set; }
        [DataMember]
        public string InvoiceInventory { get; set; }
        [DataMember]
        public int InvoiceNumber { get; set; }
        [DataMember]
        public int? OrganizationId { get; set; }
        [DataMember]
        public string Organization { get; set; }
    }
}
