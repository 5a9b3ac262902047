/*
 * Flattens one user's goal progress into a single row for download. It holds an id, username,
 * location and group, then a name and a percentage for each of the goal, the medallion and the
 * badge. Each percentage is a double that the caller sets.
 */
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
	[DataContract]
	public class DownloadGoalDataDto
	{
		[DataMember]
		public int Id { get; set; }

		[DataMember]
		public string Username { get; set; }

		[DataMember]
		public string Location { get; set; }

		[DataMember]
		public string Group { get; set; }

		[DataMember]
		public string Goal { get; set; }

		[DataMember]
		public double GoalPercent { get; set; }

		[DataMember]
		public string Medallion { get; set; }

		[DataMember]
		public double MedallionPercent { get; set; }

		[DataMember]
		public string Badge { get; set; }

		[DataMember]
		public double BadgePercent { get; set; }
	}
}
