/*
 * Asks to buy Units of a SKU in bulk for a partner, charging the stored payment and billing
 * address given by id. Ids that are omitted arrive as 0.
 */
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class BulkBuyTokensRequestDto
    {
        [DataMember]
        public int PartnerId { get; set; }

        [DataMember]
        public string SKU { get; set; }

        [DataMember]
        public int Units { get; set; }

        [DataMember]
        public int BillingAddressId { get; set; }

        [DataMember]
        public int StoredPaymentId { get; set; }
    }
}
