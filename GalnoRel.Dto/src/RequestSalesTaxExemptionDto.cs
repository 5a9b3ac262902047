/*
 * Exemption request built on the address contract. It carries the target sales tax, an optional
 * existing contact, contact and sign-up details, the exemption's dates and provider strings. None
 * of its members has a validation attribute.
 */
namespace GalnoRel.Dto
{
	using GalnoRel.Dto.Enums;
	using System;
	using System.Runtime.Serialization;

	[DataContract]
	public class RequestSalesTaxExemptionDto : AddressBaseDto
	{
		[DataMember]
		public int SalesTaxId { get; set; }

		[DataMember]
		public int? ContactId { get; set; }

		[DataMember]
		public ContactTypes ContactType { get; set; }

		[DataMember]
		public string OrganizationName { get; set; }

		[DataMember]
		public string FirstName { get; set; }

		[DataMember]
		public string LastName { get; set; }

		[DataMember]
		public string EmailAddress { get; set; }

		[DataMember]
		public string PhoneNumber { get; set; }

		/// <summary>
		/// The property shares its name with its enum type, and C# resolves which one is meant from
		/// context.
		/// </summary>
		[DataMember]
		public HowDidYouHearAboutUs? HowDidYouHearAboutUs { get; set; }

		[DataMember]
		public string Password { get; set; }

		/// <summary>
		/// Its serialized name follows the property name, so renaming the property changes the data
		/// contract.
		/// </summary>
		[DataMember]
		public string ExemptionNubmer { get; set; }

		[DataMember]
		public DateTimeOffset StartsOn { get; set; }

		[DataMember]
		public DateTimeOffset? ExpiresOn { get; set; }

		[DataMember]
		public string Provider { get; set; }

		[DataMember]
		public string ProviderKey { get; set; }

		[DataMember]
		public string ExternalAccessToken { get; set; }
	}
}
