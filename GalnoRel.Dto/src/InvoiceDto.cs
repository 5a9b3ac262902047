/*
 * Serializable invoice header covering the sending organization, the recipient contact, totals,
 * two optional sales-tax slots, shipping, addresses, numbering and status. Nothing here computes
 * or checks the figures, so SubTotal, the tax amounts, Shipping, GrandTotal and Balance hold
 * whatever the producer set.
 */
using GalnoRel.Dto.Enums;
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
	[DataContract]
	public class InvoiceDto : BaseDtoWithId
	{
		[DataMember]
		public int FromOrganizationId { get; set; }

		/// <summary>
		/// Nullable, unlike FromOrganizationId, so an invoice can name the sending organization
		/// without any user.
		/// </summary>
		[DataMember]
		public int? FromOrganizationUserId { get; set; }

		[DataMember]
		public string FromOrganization { get; set; }

		[DataMember]
		public int ToContactId { get; set; }

		[DataMember]
		public ContactTypes ToContactType { get; set; }

		[DataMember]
		public InvoiceTypes Type { get; set; }

		[DataMember]
		public int? PurchaseOrderId { get; set; }

		[DataMember]
		public DateTimeOffset Date { get; set; }

		[DataMember]
		public decimal SubTotal { get; set; }

		/// <summary>
		/// Each of the two tax slots has a nullable id, a string and a nullable amount, so either
		/// slot can be left entirely null.
		/// </summary>
		[DataMember]
		public int? SalesTax1Id { get; set; }

		[DataMember]
		public string SalesTax1 { get; set; }

		[DataMember]
		public decimal? SalesTax1Amount { get; set; }

		[DataMember]
		public int? SalesTax2Id { get; set; }

		[DataMember]
		public string SalesTax2 { get; set; }

		[DataMember]
		public decimal? SalesTax2Amount { get; set; }

		[DataMember]
		public int? ShippingMethodId { get; set; }

		[DataMember]
		public string ShippingMethod { get; set; }

		[DataMember]
		public decimal? Shipping { get; set; }

		[DataMember]
		public decimal GrandTotal { get; set; }

		[DataMember]
		public decimal Balance { get; set; }

		[DataMember]
		public int? BillingAddressId { get; set; }

		[DataMember]
		public int? ShippingAddressId { get; set; }

		/// <summary>
		/// A nullable int, while BillNumber and PurchaseOrderNumber are strings capped at 50
		/// characters by StringLength.
		/// </summary>
		[DataMember]
		public int? InvoiceNumber { get; set; }

		[DataMember]
		[StringLength(50)]
		public string BillNumber { get; set; }

		[DataMember]
		[StringLength(50)]
		public string PurchaseOrderNumber { get; set; }

		[DataMember]
		public InvoiceStatuses Status { get; set; }

		[DataMember]
		public string Notes { get; set; }

	}
}
