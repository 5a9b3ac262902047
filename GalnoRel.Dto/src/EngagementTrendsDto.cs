/*
 * Gives one point in an engagement trend: a date and the percentage recorded for it.
 */
using System;
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
	[DataContract]
	public class EngagementTrendsDto
	{
		[DataMember]
		public DateTimeOffset Date { get; set; }

		[DataMember]
		public double Percentage { get; set; }
	}
}
