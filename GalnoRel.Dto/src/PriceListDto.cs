/*
 * Price list header owned by one organization, given as an id plus a string, with a required name
 * capped at 150 characters and an enum type.
 */
namespace GalnoRel.Dto
{
	using GalnoRel.Dto.Enums;
	using System;
	using System.ComponentModel.DataAnnotations;
	using System.Runtime.Serialization;

	[DataContract]
	public class PriceListDto : BaseDtoWithId
	{
		[DataMember]
		public int OwningOrganizationId { get; set; }

		[DataMember]
		public string OwningOrganization { get; set; }

		[DataMember]
		[Required]
		[StringLength(150)]
		public string Name { get; set; }

		[DataMember]
		public string Description { get; set; }

		[DataMember]
		public PriceListTypes Type { get; set; }
	}
}
