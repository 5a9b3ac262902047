/*
 * Pairs an assessment's id and name with its question list and its per-user rows; both sequences
 * are null unless the caller sets them.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
	[DataContract]
	public class AssessmentReportCardDto
	{
		[DataMember]
		public int AssessmentId { get; set; }

		[DataMember]
		public string AssessmentName { get; set; }

		[DataMember]
		public IEnumerable<ShortContentDto> Questions { get; set; }

		[DataMember]
		public IEnumerable<AssessmentReportCardUserDto> Users { get; set; }
	}
}
