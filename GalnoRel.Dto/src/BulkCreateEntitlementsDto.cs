/*
 * Plain input object with no data-contract attributes, so DataContractSerializer would include
 * every public read/write property.
 */
namespace GalnoRel.Dto
{
	using System;

	public class BulkCreateEntitlementsDto
	{
		public int InventoryId { get; set; }
		public int InventoryItemId { get; set; }
		public int OrganizationId { get; set; }
		public DateTimeOffset StartsOn { get; set; }
		public int Units { get; set; }
	}
}
