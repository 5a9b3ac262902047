/*
 * Serializable payment method with a required name of up to 150 characters, an enum type and an
 * optional payment provider given as a nullable id plus a string.
 */
using GalnoRel.Dto.Enums;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
	[DataContract]
	public class PaymentMethodDto : BaseDtoWithId
	{
		[DataMember]
		[StringLength(150)]
		[Required]
		public string Name { get; set; }

		[DataMember]
		public string Description { get; set; }

		[DataMember]
		public bool Active { get; set; }

		[DataMember]
		public PaymentMethods Type { get; set; }

		[DataMember]
		public int? PaymentProviderId { get; set; }

		[DataMember]
		public string PaymentProvider { get; set; }
	}
}
