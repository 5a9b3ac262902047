/*
 * Bank-account payment details in which three fields are required and length-capped, while Type
 * and PhoneNumber carry no validation.
 */
using GalnoRel.Dto.Enums;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
	[DataContract]
	public class MakePaymentAccountDetailsDto
	{
		[DataMember]
		[StringLength(150)]
		[Required]
		public string NameOnAccount { get; set; }

		/// <summary>
		/// StringLength sets only a maximum, so a routing number of any length from 1 to 15 passes.
		/// </summary>
		[DataMember]
		[StringLength(15)]
		[Required]
		public string RoutingNumber { get; set; }

		[DataMember]
		[StringLength(25)]
		[Required]
		public string AccountNumber { get; set; }

		[DataMember]
		public AccountTypes Type { get; set; }

		[DataMember]
		public string PhoneNumber { get; set; }
	}
}
