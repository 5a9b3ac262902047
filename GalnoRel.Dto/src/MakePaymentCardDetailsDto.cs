/*
 * Card payment details with required, length-capped strings.
 */
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
	[DataContract]
	public class MakePaymentCardDetailsDto
	{
		[DataMember]
		[Required]
		[StringLength(150)]
		public string NameOnCard { get; set; }

		/// <summary>
		/// ExpiryMonth and ExpiryYear are plain ints with no range attributes, so a value such as
		/// 13 still passes validation.
		/// </summary>
		[DataMember]
		public int ExpiryMonth { get; set; }

		[DataMember]
		public int ExpiryYear { get; set; }

		[DataMember]
		[Required]
		[StringLength(4)]
		public string CVV2 { get; set; }

		[DataMember]
		[Required]
		[StringLength(25)]
		public string CardNumber { get; set; }
	}
}
