/*
 * Dated revision of a price list; EndOn is nullable, so a revision may have no end date set.
 */
namespace GalnoRel.Dto
{
	using System;
	using System.Runtime.Serialization;

	[DataContract]
	public class PriceListRevisionDto : BaseDtoWithId
	{
		[DataMember]
		public int PriceListId { get; set; }

		[DataMember]
		public string PriceList { get; set; }

		[DataMember]
		public DateTimeOffset StartOn { get; set; }

		[DataMember]
		public DateTimeOffset? EndOn { get; set; }
	}
}
