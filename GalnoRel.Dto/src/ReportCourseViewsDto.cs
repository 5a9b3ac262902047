/*
 * Pairs a course's id and name with its view count, which is held as an int.
 */
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
	[DataContract]
	public class ReportCourseViewsDto
	{
		[DataMember]
		public int CourseId { get; set; }

		[DataMember]
		public string Course { get; set; }

		[DataMember]
		public int Views { get; set; }
	}
}
