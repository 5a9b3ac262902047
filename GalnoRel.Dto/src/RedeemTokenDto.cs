/*
 * Pairs a token id string with the id of the user redeeming it.
 */
namespace GalnoRel.Dto
{
	using System.Runtime.Serialization;

	[DataContract]
	public class RedeemTokenDto
	{
		[DataMember]
		public string TokenId { get; set; }

		[DataMember]
		public int UserId { get; set; }
	}
}
