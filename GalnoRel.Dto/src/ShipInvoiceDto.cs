/*
 * Carries only the id of the invoice to ship.
 */
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class ShipInvoiceDto
    {
        [DataMember]
        public int InvoiceId { get; set; }
    }
}
