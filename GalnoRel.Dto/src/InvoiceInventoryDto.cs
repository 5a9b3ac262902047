/*
 * Serializable invoice line holding an inventory reference, units and price, token options,
 * dispute state and any linked entitlement records.
 */
namespace GalnoRel.Dto
{
	using System;
	using System.Collections.Generic;
	using System.Runtime.Serialization;

	[DataContract]
	public class InvoiceInventoryDto : BaseDtoWithId
	{
		[DataMember]
		public int InvoiceId { get; set; }

		[DataMember]
		public int InventoryId { get; set; }

		[DataMember]
		public string InventoryName { get; set; }

		/// <summary>
		/// Decimal units allow fractional quantities such as 1.5.
		/// </summary>
		[DataMember]
		public decimal Units { get; set; }

		[DataMember]
		public decimal Price { get; set; }

		[DataMember]
		public bool CreateToken { get; set; }

		[DataMember]
		public DateTimeOffset? TokenExpirationDate { get; set; }

		[DataMember]
		public bool Disputed { get; set; }

		[DataMember]
		public string DisputeReason { get; set; }

		/// <summary>
		/// Has no default, so this sequence may be null rather than empty.
		/// </summary>
		[DataMember]
		public IEnumerable<InvoiceInventoryEntitlementDto> Entitlements { get; set; }
	}
}
