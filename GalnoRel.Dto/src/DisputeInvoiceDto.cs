/*
 * Pairs an invoice identifier with a sequence of line items; the sequence has no default and may
 * be null.
 */
namespace GalnoRel.Dto
{
	using System.Collections.Generic;
	using System.Runtime.Serialization;

	[DataContract]
	public class DisputeInvoiceDto
	{
		[DataMember]
		public int InvoiceId { get; set; }

		[DataMember]
		public IEnumerable<InvoiceInventoryDto> LineItems { get; set; }
	}
}
