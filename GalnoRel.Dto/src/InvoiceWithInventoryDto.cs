/*
 * Extends the invoice contract with its line items, as a sequence that may be null.
 */
namespace GalnoRel.Dto
{
	using System.Collections.Generic;
	using System.Runtime.Serialization;

	[DataContract]
	public class InvoiceWithInventoryDto : InvoiceDto
	{
		[DataMember]
		public IEnumerable<InvoiceInventoryDto> Items { get; set; }
	}
}
