/*
 * Sales tax definition with a nullable rate and an optional provider, given as a nullable id, a
 * name and an identifier string.
 */
namespace GalnoRel.Dto
{
	using System.ComponentModel.DataAnnotations;
	using System.Runtime.Serialization;


	[DataContract]
	public class SalesTaxDto : BaseDtoWithId
	{
		[DataMember]
		[StringLength(150)]
		[Required]
		public string Name { get; set; }

		[DataMember]
		public bool IncludesShipping { get; set; }

		/// <summary>
		/// Country and State are required, with maximum lengths of 2 and 3; StringLength sets no
		/// minimum, but Required still rejects empty strings.
		/// </summary>
		[DataMember]
		[StringLength(2)]
		[Required]
		public string Country { get; set; }

		[DataMember]
		[StringLength(3)]
		[Required]
		public string State { get; set; }

		[DataMember]
		public decimal? Rate { get; set; }

		[DataMember]
		public string Provider { get; set; }

		[DataMember]
		public int? ProviderId { get; set; }

		[DataMember]
		public string ProviderTaxIdentifier { get; set; }
	}
}
