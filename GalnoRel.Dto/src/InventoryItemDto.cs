/*
 * Serializable link between an inventory record and an optional item, each given as an id beside a
 * string, plus type, recurring-period and shipping fields.
 */
using GalnoRel.Dto.Enums;
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
	[DataContract]
	public class InventoryItemDto : BaseDtoWithId
	{
		[DataMember]
		public int InventoryId { get; set; }

		[DataMember]
		public string Inventory { get; set; }

		/// <summary>
		/// Nullable, so an entry need not reference any item.
		/// </summary>
		[DataMember]
		public int? ItemId { get; set; }

		[DataMember]
		public string Item { get; set; }

		[DataMember]
		public InventoryItemTypes Type { get; set; }

		[DataMember]
		public RecurringPeriods RecurringPeriod { get; set; }

		[DataMember]
		public bool RequiresShipping { get; set; }

	}
}
