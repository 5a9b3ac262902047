/*
 * Stored exemption for one contact under one sales tax, tracking the certificate URI,
 * verification, rejection and deletion flags, the requester and a date range.
 */
namespace GalnoRel.Dto
{
	using GalnoRel.Dto.Enums;
	using System;
	using System.Runtime.Serialization;

	[DataContract]
	public class SalesTaxExemptionDto
	{
		[DataMember]
		public int SalesTaxId { get; set; }

		[DataMember]
		public string SalesTax { get; set; }

		[DataMember]
		public int ContactId { get; set; }

		[DataMember]
		public ContactTypes ContactType { get; set; }

		[DataMember]
		public string ExemptionNumber { get; set; }

		[DataMember]
		public string CertificateUri { get; set; }

		/// <summary>
		/// Verified and Rejected are independent bools, so both can be true at once; each has a
		/// nullable id and a string recording who set it.
		/// </summary>
		[DataMember]
		public bool Verified { get; set; }

		[DataMember]
		public string VerifiedBy { get; set; }

		[DataMember]
		public int? VerifiedById { get; set; }

		[DataMember]
		public bool Deleted { get; set; }

		[DataMember]
		public Guid? RequestId { get; set; }

		[DataMember]
		public string RequestedBy { get; set; }

		/// <summary>
		/// Unlike VerifiedById and RejectedById, the requester id is non-nullable and defaults to 0
		/// when unset.
		/// </summary>
		[DataMember]
		public int RequestedById { get; set; }

		[DataMember]
		public bool Rejected { get; set; }

		[DataMember]
		public string RejectionReason { get; set; }

		[DataMember]
		public string RejectedBy { get; set; }

		[DataMember]
		public int? RejectedById { get; set; }

		[DataMember]
		public DateTimeOffset StartsOn { get; set; }

		[DataMember]
		public DateTimeOffset? ExpiresOn{ get; set; }
	}
}
