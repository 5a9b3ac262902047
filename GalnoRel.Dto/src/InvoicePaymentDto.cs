/*
 * Records one payment applied to an invoice, holding both the payment's full total and the part
 * credited to this invoice.
 */
namespace GalnoRel.Dto
{
	using GalnoRel.Dto.Enums;
	using System;
	using System.Runtime.Serialization;

	[DataContract]

	public class InvoicePaymentDto : BaseDto
	{
		[DataMember]
		public int InvoiceId { get; set; }

		[DataMember]
		public int PaymentId { get; set; }

		[DataMember]
		public DateTimeOffset Date { get; set; }

		[DataMember]
		public decimal PaymentTotal { get; set; }

		/// <summary>
		/// Kept apart from PaymentTotal so a payment split across invoices, as
		/// MakePaymentDto.InvoiceDetails allows, can record each share, for example 100.00 split as
		/// 60.00 and 40.00.
		/// </summary>
		[DataMember]
		public decimal InvoiceAmountPaid { get; set; }

		[DataMember]
		public int PaymentMethodId { get; set; }

		[DataMember]
		public string PaymentMethod { get; set; }

		[DataMember]
		public PaymentStatuses Status { get; set; }
	}
}
