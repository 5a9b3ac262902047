/*
 * Maps a payment provider and a payment method enum to a required Interface string of up to 255
 * characters.
 */
using GalnoRel.Dto.Enums;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
	[DataContract]
	public class PaymentProviderImplementationDto : BaseDto
	{
		[DataMember]
		public int PaymentProviderId { get; set; }

		[DataMember]
		public string PaymentProvider { get; set; }

		[DataMember]
		public PaymentMethods Method { get; set; }

		[DataMember]
		[Required]
		[StringLength(255)]
		public string Interface { get; set; }
	}
}
