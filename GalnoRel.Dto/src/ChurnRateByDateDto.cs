/*
 * Groups churn rows under one date, and each ChurnRateDto in Details carries its own period and
 * item.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
	[DataContract]
	public class ChurnRateByDateDto
	{
		[DataMember]
		public DateTimeOffset Date { get; set; }

		[DataMember]
		public IEnumerable<ChurnRateDto> Details { get; set; }
	}
}
