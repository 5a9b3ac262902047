/*
 * Holds churn figures for one inventory item and recurring period: current and previous count and
 * value, their deltas, and the counts and values that started or ended. The caller sets every
 * figure, and the class derives none of them, so the delta fields are not kept in step with the
 * others. Counts are long and values are decimal.
 */
using GalnoRel.Dto.Enums;
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
	[DataContract]
	public class ChurnRateDto
	{
		[DataMember]
		public RecurringPeriods RecurringPeriod { get; set; }
		[DataMember]
		public InventoryItemTypes InventoryType { get; set; }
		[DataMember]
		public string SKU { get; set; }
		[DataMember]
		public string Inventory { get; set; }
		[DataMember]
		public decimal CurrentValue { get; set; }
		[DataMember]
		public long CurrentCount { get; set; }
		[DataMember]
		public decimal PreviousValue { get; set; }
		[DataMember]
		public long PreviousCount { get; set; }
		[DataMember]
		public decimal ValueDelta { get; set; }
		[DataMember]
		public long CountDelta { get; set; }
		[DataMember]
		public long EndedCount { get; set; }
		[DataMember]
		public decimal EndedValue { get; set; }
		[DataMember]
		public long StartedCount { get; set; }
		[DataMember]
		public decimal StartedValue { get; set; }
	}
}
