/*
 * Links an invoice line to an entitlement, optionally naming an organization and a user, each by a
 * nullable id plus a string.
 */
namespace GalnoRel.Dto
{
	using System.Runtime.Serialization;
	using System.Security.Cryptography.X509Certificates;

	[DataContract]
	public class InvoiceInventoryEntitlementDto : BaseDto
	{
		[DataMember]
		public int InvoiceInventoryId { get; set; }

		[DataMember]
		public int EntitlementId { get; set; }

		[DataMember]
		public string Entitlement { get; set; }

		[DataMember]
		public int? OrganizationId { get; set; }

		[DataMember]
		public string Organization { get; set; }

		[DataMember]
		public int? UserId { get; set; }

		[DataMember]
		public string User { get; set; }

		/// <summary>
		/// This is a string, whereas InvoiceDto.InvoiceNumber is a nullable int, so moving a value
		/// between them needs conversion.
		/// </summary>
		[DataMember]
		public string InvoiceNumber { get; set; }
	}
}
