/*
 * Extends the invoice contract with a single string for the recipient contact.
 */
namespace GalnoRel.Dto
{
	using System.Runtime.Serialization;

	[DataContract]
	public class InvoiceDisplayDto : InvoiceDto
	{
		[DataMember]
		public string ToContact { get; set; }
	}
}
