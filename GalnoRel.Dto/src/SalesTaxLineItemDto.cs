/*
 * One line in a sales tax request, with an SKU, an optional inventory id, a unit price and decimal
 * units.
 */
namespace GalnoRel.Dto
{
	using System.Runtime.Serialization;

	[DataContract]
	public class SalesTaxLineItemDto 
	{
		[DataMember]
		public string SKU { get; set; }

		[DataMember]
		public int? InventoryId { get; set; }

		[DataMember]
		public decimal Price { get; set; }

		[DataMember]
		public decimal Units { get; set; }
	}
}
