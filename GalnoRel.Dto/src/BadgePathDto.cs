/*
 * Progress summary for one badge path: total and completed lesson counts, a percentage, and an
 * optional earned time.
 */
using System;
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class BadgePathDto
    {
        [DataMember]
        public bool Expanded { get; set; }
        /// <summary>
        /// A long, unlike the int Length used by the lesson and course DTOs.
        /// </summary>
        [DataMember]
        public long Length { get; set; }
        [DataMember]
        public string Name { get; set; }
        [DataMember]
        public int Id { get; set; }
        [DataMember]
        public ResourceDto DisplayImage { get; set; }
        [DataMember]
        public int TotalLessons { get; set; }
        [DataMember]
        public int TotalCompletedLessons { get; set; }
        /// <summary>
        /// Stored as given. Nothing here derives it from the two lesson counts, so the sender must
        /// keep them consistent.
        /// </summary>
        [DataMember]
        public double PercentComplete { get; set; }
        [DataMember]
        public DateTimeOffset? EarnedOn { get; set; }
    }
}
