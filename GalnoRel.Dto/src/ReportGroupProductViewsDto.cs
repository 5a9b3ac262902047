/*
 * Totals the views and watch time for one product and lists per-lesson view rows in Lessons; the
 * totals are stored as given, not summed from Lessons.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
	public class ReportGroupProductViewsDto
    {
		[DataMember]
		public int ProductId { get; set; }

		[DataMember]
		public string Product { get; set; }

		[DataMember]
		public long TotalViews { get; set; }

		[DataMember]
		public long TotalTimeWatched { get; set; }

		[DataMember]
		public IEnumerable<ShortContentWithViewsDto> Lessons { get; set; }
	}
}
