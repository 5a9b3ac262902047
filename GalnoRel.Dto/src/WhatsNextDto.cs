/*
 * Nested progress records: a lesson entry lists badge, medallion and discipline entries, while a
 * job holds disciplines, a discipline holds medallions and a medallion holds badges. Every level
 * below the lesson reports Earned, PercentComplete and a list of header lessons.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class WhatsNextDto
    {
        [DataMember]
        public int LessonId { get; set; }

        [DataMember]
        public string Lesson { get; set; }

        /// <summary>
        /// A long, wider than the int Length in VideoDto; this type does not set its unit.
        /// </summary>
        [DataMember]
        public long Length { get; set; }

        /// <summary>
        /// Learned applies to the lesson itself, while the nested entries use Earned.
        /// </summary>
        [DataMember]
        public bool Learned { get; set; }

        [DataMember]
        public IEnumerable<WhatsNextBadgeDto> Badges { get; set; }

        [DataMember]
        public IEnumerable<WhatsNextMedallionsDto> Medallions { get; set; }

        [DataMember]
        public IEnumerable<WhatsNextDisciplineDto> Disciplines { get; set; }
    }

    [DataContract]
    public class WhatsNextBadgeDto
    {
        [DataMember]
        public int BadgeId { get; set; }

        [DataMember]
        public string Badge { get; set; }

        [DataMember]
        public bool Earned { get; set; }

        /// <summary>
        /// A double with no range enforced, and this type does not fix whether 0.5 or 50 means half
        /// done.
        /// </summary>
        [DataMember]
        public double PercentComplete { get; set; }

        [DataMember]
        public IEnumerable<LessonDto> HeaderLessons { get; set; }
    }

    [DataContract]
    public class WhatsNextMedallionsDto
    {
        [DataMember]
        public int MedallionId { get; set; }

        [DataMember]
        public string Medallion { get; set; }

        [DataMember]
        public bool Earned { get; set; }

        [DataMember]
        public double PercentComplete { get; set; }

        /// <summary>
        /// Nested badge entries, so a medallion's progress can be broken down badge by badge.
        /// </summary>
        [DataMember]
        public IEnumerable<WhatsNextBadgeDto> Badges { get; set; }

        [DataMember]
        public IEnumerable<LessonDto> HeaderLessons { get; set; }
    }

    [DataContract]
    public class WhatsNextDisciplineDto
    {
        [DataMember]
        public int DisciplineId { get; set; }

        [DataMember]
        public string Discipline { get; set; }

        [DataMember]
        public bool Earned { get; set; }

        [DataMember]
        public double PercentComplete { get; set; }

        /// <summary>
        /// Medallions hold badges in turn, giving a discipline-medallion-badge chain.
        /// </summary>
        [DataMember]
        public IEnumerable<WhatsNextMedallionsDto> Medallions { get; set; }

        [DataMember]
        public IEnumerable<LessonDto> HeaderLessons { get; set; }
    }

    [DataContract]
    public class WhatsNextJobDto
    {
        [DataMember]
        public int JobId { get; set; }

        [DataMember]
        public string Job { get; set; }

        [DataMember]
        public bool Earned { get; set; }

        [DataMember]
        public double PercentComplete { get; set; }

        /// <summary>
        /// Top of the chain: a job entry holds disciplines, which hold medallions, which hold
        /// badges.
        /// </summary>
        [DataMember]
        public IEnumerable<WhatsNextDisciplineDto> Disciplines { get; set; }

        [DataMember]
        public IEnumerable<LessonDto> HeaderLessons { get; set; }
    }
}
