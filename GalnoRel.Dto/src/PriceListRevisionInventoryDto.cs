/*
 * Prices one inventory record within a price-list revision.
 */
namespace GalnoRel.Dto
{
	using System.Collections.Generic;
	using System.Runtime.Serialization;

	[DataContract]
	public class PriceListRevisionInventoryDto : BaseDto
	{
		[DataMember]
		public int PriceListRevisionId { get; set; }

		[DataMember]
		public int InventoryId { get; set; }

		[DataMember]
		public string Inventory { get; set; }

		[DataMember]
		public string SKU { get; set; }

		/// <summary>
		/// Price and PercentOfSalePrice are both nullable, so either, both or neither may be
		/// present; nothing here chooses between them.
		/// </summary>
		[DataMember]
		public decimal? Price { get; set; }

		[DataMember]
		public float? PercentOfSalePrice { get; set; }

		[DataMember]
		public IEnumerable<int> BillableInventory { get; set; }
	}
}
