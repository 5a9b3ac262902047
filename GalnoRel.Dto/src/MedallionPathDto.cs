/*
 * Serializable progress summary of one medallion: badge counts, completion percentage and an
 * optional earn time; unlike the discipline and job paths it has no history or start time.
 */
using System;
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class MedallionPathDto
    {
        [DataMember]
        public bool Expanded { get; set; }

        [DataMember]
        public long Length { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public int Id { get; set; }

        [DataMember]
        public ResourceDto DisplayImage { get; set; }

        [DataMember]
        public int TotalBadges { get; set; }

        [DataMember]
        public int TotalCompletedBadges { get; set; }

        [DataMember]
        public double PercentComplete { get; set; }

        [DataMember]
        public DateTimeOffset? EarnedOn { get; set; }
    }
}
