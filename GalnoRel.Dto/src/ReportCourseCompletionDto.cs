/*
 * Gives one course's id, name and completion percentage, with the percentage stored as a float.
 */
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
	[DataContract]
	public class ReportCourseCompletionDto
	{
		[DataMember]
		public int CourseId { get; set; }

		[DataMember]
		public string Course { get; set; }

		[DataMember]
		public float PercentComplete { get; set; }
	}
}
