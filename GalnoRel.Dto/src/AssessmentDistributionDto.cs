/*
 * Describes the score distribution for one assessment as plain numbers: lower and upper bounds,
 * median, mean, three quartiles and a curve of points. Nothing here computes or checks these
 * values.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
	[DataContract]
	public class AssessmentDistributionDto
	{
		/// <summary>
		/// The serialized member name is taken from the property name as spelled, so renaming this
		/// property changes the name on the wire.
		/// </summary>
		[DataMember]
		public int AssessmenetId { get; set; }

		[DataMember]
		public string Assessment { get; set; }

		[DataMember]
		public double Lower { get; set; }

		[DataMember]
		public double Upper { get; set; }

		[DataMember]
		public double Median { get; set; }

		[DataMember]
		public double Mean { get; set; }

		[DataMember]
		public double Q1 { get; set; }

		[DataMember]
		public double Q2 { get; set; }

		[DataMember]
		public double Q3 { get; set; }

		[DataMember]
		public IEnumerable<double> Curve { get; set; }
	}
}
