/*
 * Bundles the badges, medallions and disciplines for an achievements report, and each list is null
 * unless the caller sets it.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
	[DataContract]
	public class ReportAchievementsTestedOutDto
	{
		[DataMember]
		public IEnumerable<BadgeDto> Badges { get; set; }

		[DataMember]
		public IEnumerable<MedallionDto> Medallions { get; set; }

		[DataMember]
		public IEnumerable<DisciplineDto> Disciplines { get; set; }
	}
}
