using System;
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    /// <summary>
    /// Partner token redemptions and details
    /// </summary>
    [DataContract]
    public class ReportPartnerTokenDto
    {
        /// <summary>
        /// The id of the token
        /// </summary>
        [DataMember]
        public int Id { get; set; }

        /// <summary>
        /// The string representation of the token (user-facing identifier)
        /// </summary>
        [DataMember]
        public string TokenId { get; set; }

        /// <summary>
        /// The date tokens expires, if any
        /// </summary>
        [DataMember]
        public DateTimeOffset? ExpiresOn { get; set; }

        /// <summary>
        /// The date the token was cancelled, if any
        /// </summary>
        [DataMember]
        public DateTimeOffset? CancelledOn { get; set; }

        /// <summary>
        /// The date token was issued
        /// </summary>
        [DataMember]
        public DateTimeOffset IssuedOn { get; set; }

        /// <summary>
        /// The date the token was redeemed, if any
        /// </summary>
        [DataMember]
        public DateTimeOffset? RedeemedOn { get; set; }

        /// <summary>
        /// The id of the user who redeemed the token, if any
        /// </summary>
        [DataMember]
        public int? RedeemedById { get; set; }

        /// <summary>
        /// The name of the user who redeemed the token, if any
        /// </summary>
        [DataMember]
        public string RedeemedBy { get; set; }

        /// <summary>
        /// The id of the user who cancelled the token, if any
        /// </summary>
        [DataMember]
        public int? CancelledById { get; set; }

        /// <summary>
        /// The name of the user who cancelled the token, if any
        /// </summary>
        [DataMember]
        public string CancelledBy { get; set; }

        /// <summary>
        /// The id of the item invoiced
        /// </summary>
        [DataMember]
        public int InvoiceInventoryId { get; set; }

        /// <summary>
        /// The name of the item invoiced
        /// </summary>
        [DataMember]
        public string InvoiceInventory { get; set; }

        /// <summary>
        /// The id of the organization the tokens belongs to, if any
        /// </summary>
        [DataMember]
        public int? OrganizationId { get; set; }

        /// <summary>
        /// The unit price for the item invoiced
        /// </summary>
        [DataMember]
        public decimal Price { get; set; }
    }
}
