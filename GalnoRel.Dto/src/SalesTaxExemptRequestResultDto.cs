/*
 * Returns an upload URI and a token string alongside the Guid that identifies the created request.
 */
namespace GalnoRel.Dto
{
	using System;
	using System.Runtime.Serialization;

	[DataContract]
	public class SalesTaxExemptRequestResultDto
	{
		[DataMember]
		public string UploadUri { get; set; }

		[DataMember]
		public string SasToken { get; set; }

		[DataMember]
		public Guid RequestId { get; set; }
	}
}
