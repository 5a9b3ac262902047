/*
 * Serializable progress summary of one discipline on a learning path: counts, completion
 * percentage, start and earn times, and a dated history series.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class DisciplinePathDto
    {
        [DataMember]
        public long Length { get; set; }

        [DataMember]
        public bool Expanded { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public int Id { get; set; }

        [DataMember]
        public ResourceDto DisplayImage { get; set; }

        [DataMember]
        public int TotalMedallions { get; set; }

        [DataMember]
        public int TotalCompletedMedallions { get; set; }

        [DataMember]
        public int TotalBadges { get; set; }

        [DataMember]
        public DateTimeOffset StartedOn { get; set; }

        /// <summary>
        /// TrendZeroOn and EarnedOn are nullable, so either may be absent while StartedOn is always
        /// set.
        /// </summary>
        [DataMember]
        public DateTimeOffset? TrendZeroOn { get; set; }

        [DataMember]
        public double PercentComplete { get; set; }

        [DataMember]
        public DateTimeOffset? EarnedOn { get; set; }

        /// <summary>
        /// Sequence of dated entries whose remaining count is itself nullable.
        /// </summary>
        [DataMember]
        public IEnumerable<LearningPathHistoryDto> History { get; set; }
    }
}
