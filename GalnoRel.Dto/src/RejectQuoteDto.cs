/*
 * Carries a quote id with a free-text rejection reason.
 */
namespace GalnoRel.Dto
{
	using System.Runtime.Serialization;

	[DataContract]
	public class RejectQuoteDto
	{
		[DataMember]
		public int QuoteId { get; set; }

		[DataMember]
		public string Reason { get; set; }
	}
}
