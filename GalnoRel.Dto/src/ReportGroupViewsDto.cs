/*
 * Totals the views and time for one group, both as long values, and names the group with a plain
 * string.
 */
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
	public class ReportGroupViewsDto
    {
		[DataMember]
		public string Group { get; set; }

		[DataMember]
		public long TotalViews { get; set; }

		[DataMember]
		public long TotalTime { get; set; }
	}
}
