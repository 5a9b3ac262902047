/*
 * Sales tax request on the address contract, with an optional contact, a shipping amount and line
 * items whose sequence may be null.
 */
namespace GalnoRel.Dto
{
	using GalnoRel.Dto.Enums;
	using System.Collections.Generic;
	using System.Runtime.Serialization;

	[DataContract]
	public class SalesTaxRequestDto : AddressBaseDto
	{
		[DataMember]
		public int? ContactId { get; set; }

		[DataMember]
		public ContactTypes ContactType { get; set; }

		[DataMember]
		public decimal ShippingAmount { get; set; }

		[DataMember]
		public IEnumerable<SalesTaxLineItemDto> Items { get; set; }
	}
}
