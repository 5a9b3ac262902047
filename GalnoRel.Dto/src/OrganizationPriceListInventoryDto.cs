/*
 * Minimal price-list inventory entry with a name string and its SKU.
 */
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
	[DataContract]
	public class OrganizationPriceListInventoryDto
	{
		[DataMember]
		public string Inventory { get; set; }

		[DataMember]
		public string SKU { get; set; }
	}
}
