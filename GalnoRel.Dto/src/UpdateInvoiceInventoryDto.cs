/*
 * Gives an invoice id with the InvoiceInventoryDto items to apply to that invoice.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class UpdateInvoiceInventoryDto
    {
        [DataMember]
        public int InvoiceId { get; set; }
        [DataMember]
        public IEnumerable<InvoiceInventoryDto> Inventory { get; set; }
    }
}
