/*
 * Counts completed and total lessons for one course within a product, and leaves any ratio between
 * the two counts to the consumer.
 */
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
	[DataContract]
	public class ReportCourseCompletionLessonsDto
	{
		[DataMember]
		public int ProductId { get; set; }

		[DataMember]
		public string Product { get; set; }

		[DataMember]
		public int CourseId { get; set; }

		[DataMember]
		public string Course { get; set; }

		[DataMember]
		public int CompletedLessons { get; set; }

		[DataMember]
		public int TotalLessons { get; set; }
	}
}
