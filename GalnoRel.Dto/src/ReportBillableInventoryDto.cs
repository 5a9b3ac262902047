/*
 * Gives one billing row, tied to an invoice and to the organization it comes from: grand total,
 * amount billed, their delta, invoice id and number, a date, and an optional inventory figure.
 * Delta is stored as given, not computed from the two totals.
 */
using System;
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
	[DataContract]
	public class ReportBillableInventoryDto
	{
		[DataMember]
		public int FromOrganizationId { get; set; }

		[DataMember]
		public string FromOrganization { get; set; }

		[DataMember]
		public decimal GrandTotal { get; set; }

		[DataMember]
		public decimal TotalBilled { get; set; }

		[DataMember]
		public decimal Delta { get; set; }

		[DataMember]
		public int InvoiceId { get; set; }

		[DataMember]
		public int InvoiceNumber { get; set; }

		[DataMember]
		public DateTimeOffset Date { get; set; }

		[DataMember]
		public int? BillableInventory { get; set; }
	}
}
