/*
 * Subscription purchase request for an optional user or organization, identified by an SKU and a
 * unit count.
 */
namespace GalnoRel.Dto
{
	using System.Runtime.Serialization;

	[DataContract]
	public class PurchaseSubscriptionDto
	{
		[DataMember]
		public int? UserId { get; set; }

		[DataMember]
		public int? OrganizationId { get; set; }

		[DataMember]
		public int BillingAddressId { get; set; }

		[DataMember]
		public int StoredPaymentCredentialId { get; set; }

		[DataMember]
		public string Sku { get; set; }

		[DataMember]
		public int Units { get; set; }

		[DataMember]
		public int? ResellerId { get; set; }

		/// <summary>
		/// Defaults to true on normal construction, but deserialization that skips constructors
		/// leaves it false if the member is missing.
		/// </summary>
		[DataMember]
		public bool TakePayment { get; set; } = true;
	}
}
