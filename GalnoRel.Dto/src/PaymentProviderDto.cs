/*
 * Payment provider record holding only a required name of at most 150 characters.
 */
namespace GalnoRel.Dto
{
	using System.ComponentModel.DataAnnotations;
	using System.Runtime.Serialization;

	[DataContract]
	public class PaymentProviderDto : BaseDtoWithId
	{
		[DataMember]
		[Required]
		[StringLength(150)]
		public string Name { get; set; }
	}
}
