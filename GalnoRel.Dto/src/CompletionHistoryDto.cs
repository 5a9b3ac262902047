/*
 * Gives one point of completion history: a date and a percentage, optionally tied to an item whose
 * id and type are both nullable.
 */
using System;
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
	[DataContract]
	public class CompletionHistoryDto
	{
		[DataMember]
		public DateTimeOffset Date { get; set; }

		[DataMember]
		public double PercentComplete { get; set; }

		[DataMember]
		public int? ItemId { get; set; }

		[DataMember]
		public Enums.AssessmentParentTypes? ItemType { get; set; }
	}
}
