/*
 * Repeats every InventoryDto field except Active and adds Price; the two share no base below
 * BaseDtoWithId, so a change to one is not carried to the other.
 */
namespace GalnoRel.Dto
{
	using GalnoRel.Dto.Enums;
	using System;
	using System.ComponentModel.DataAnnotations;
	using System.Runtime.Serialization;

	[DataContract]
	public class InventoryWithPriceDto : BaseDtoWithId
	{
		[DataMember]
		[StringLength(255)]
		[Required]
		public string Name { get; set; }

		[DataMember]
		public string Description { get; set; }

		[DataMember]
		public string Keywords { get; set; }

		[DataMember]
		public DateTimeOffset StartsOn { get; set; }

		[DataMember]
		public DateTimeOffset? EndsOn { get; set; }

		[DataMember]
		[StringLength(50)]
		public string SKU { get; set; }

		[DataMember]
		public bool ShowOnWeb { get; set; }

		/// <summary>
		/// Decimal keeps prices exact in base-ten arithmetic.
		/// </summary>
		[DataMember]
		public decimal Price { get; set; }
	}
}
