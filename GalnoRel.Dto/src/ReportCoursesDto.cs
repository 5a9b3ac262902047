/*
 * Describes one content item for a course listing: its type, customer id, links, title, summary,
 * duration and units, publish date, authors and topics. Duration is a bare long whose meaning
 * depends on DurationUnits, and authors and topics are each a single string, not a list.
 */
using System;
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
	[DataContract]
	public class ReportCoursesDto
	{
		[DataMember]
		public string ContentType { get; set; }

		[DataMember]
		public string CustomerContentID { get; set; }

		[DataMember]
		public string URL { get; set; }

		[DataMember]
		public string ImageURL { get; set; }

		[DataMember]
		public string Title { get; set; }

		[DataMember]
		public string Summary { get; set; }

		[DataMember]
		public long Duration { get; set; }

		[DataMember]
		public string DurationUnits { get; set; }

		[DataMember]
		public DateTimeOffset PublishDate { get; set; }

		[DataMember]
		public string Authors { get; set; }

		[DataMember]
		public string Topics { get; set; }
	}
}
