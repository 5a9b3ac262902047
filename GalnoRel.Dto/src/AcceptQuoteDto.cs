/*
 * Serializable request body carrying only the identifier of the quote to accept.
 */
namespace GalnoRel.Dto
{
	using System.Runtime.Serialization;

	[DataContract]
	public class AcceptQuoteDto
	{
		[DataMember]
		public int QuoteId { get; set; }
	}
}
