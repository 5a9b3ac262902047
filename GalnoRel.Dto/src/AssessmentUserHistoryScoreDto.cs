/*
 * Records when an attempt was completed and its score, which is stored as a float, not a double.
 */
using System;
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
	[DataContract]
	public class AssessmentUserHistoryScoreDto
	{
		[DataMember]
		public DateTimeOffset CompletedOn { get; set; }

		[DataMember]
		public float Score { get; set; }
	}
}
