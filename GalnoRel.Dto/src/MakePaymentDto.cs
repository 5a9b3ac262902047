/*
 * Payment request naming a method, an optional stored credential or inline card or account
 * details, addresses and a date. Amount is split across invoices through
 * MakePaymentInvoiceDetailDto entries.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
	[DataContract]
	public class MakePaymentDto
	{
		[DataMember]
		public int PaymentMethodId { get; set; }

		[DataMember]
		public int? StoredPaymentCredentialId { get; set; }

		/// <summary>
		/// Nothing here checks that Amount equals the sum of the invoice detail amounts.
		/// </summary>
		[DataMember]
		public decimal Amount { get; set; }

		[DataMember]
		public MakePaymentCardDetailsDto CardDetails { get; set; }

		[DataMember]
		public MakePaymentAccountDetailsDto AccountDetails { get; set; }

		[DataMember]
		public int BillingAddressId { get; set; }
	
		[DataMember]
		public int? ShippingAddressId { get; set; }

		[DataMember]
		public bool StorePaymentCredentials { get; set; }

		[DataMember]
		public DateTimeOffset Date { get; set; }

		/// <summary>
		/// The initializer gives new instances an empty sequence. A serializer that skips
		/// constructors, as DataContractSerializer does, leaves it null when the member is absent.
		/// </summary>
		[DataMember]
		public IEnumerable<MakePaymentInvoiceDetailDto> InvoiceDetails { get; set; } = Enumerable.Empty<MakePaymentInvoiceDetailDto>();

	}

	[DataContract]
	public class MakePaymentInvoiceDetailDto
	{
		[DataMember]
		public int InvoiceId { get; set; }

		[DataMember]
		public decimal Amount { get; set; }
	}
}
