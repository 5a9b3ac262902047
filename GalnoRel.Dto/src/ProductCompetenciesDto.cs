/*
 * Has the same members as AssessmentCompetenciesDto: a competency label, a double score and
 * per-user entries, kept as its own type.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
	[DataContract]
	public class ProductCompetenciesDto
	{
		[DataMember]
		public string Competency { get; set; }

		[DataMember]
		public IEnumerable<AssessmentCompetenciesUserDto> Users { get; set; }

		[DataMember]
		public double Score { get; set; }
	}
}
