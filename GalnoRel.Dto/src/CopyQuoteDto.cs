/*
 * Serializable request carrying only the identifier of the quote to copy.
 */
namespace GalnoRel.Dto
{
	using System.Runtime.Serialization;

	[DataContract]
	public class CopyQuoteDto
	{
		[DataMember]
		public int QuoteId { get; set; }
	}
}
