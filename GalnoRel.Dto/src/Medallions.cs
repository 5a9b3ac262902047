/*
 * Declares request bodies that pair a MedallionId with a collection of badges, header lessons,
 * organizations or syndications, plus a summary of badge progress counts.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using GalnoRel.Dto.Enums;

namespace GalnoRel.Dto
{
    [DataContract]
    public class UpdateMedallionBadgesDto
    {
        [DataMember]
        public int MedallionId { get; set; }
        [DataMember]
        public IEnumerable<MedallionBadgeDto> Badges { get; set; }
    }

    /// <summary>
    /// RemoveSubLessons is a plain bool, so a payload that omits it reads as false.
    /// </summary>
    [DataContract]
    public class UpdateMedallionHeaderLessonsDto
    {
        [DataMember]
        public int MedallionId { get; set; }
        [DataMember]
        public bool RemoveSubLessons { get; set; }
        [DataMember]
        public IEnumerable<MedallionHeaderLessonDto> HeaderLessons { get; set; }
    }

    [DataContract]
    public class UpdateMedallionOrganizationsDto
    {
        [DataMember]
        public int MedallionId { get; set; }
        [DataMember]
        public IEnumerable<MedallionAssignedOrganizationsDto> Organizations { get; set; }
    }

    /// <summary>
    /// RemoveSubSyndications likewise reads as false when omitted.
    /// </summary>
    [DataContract]
    public class UpdateMedallionSyndicationProvidersDto
    {
        [DataMember]
        public int MedallionId { get; set; }
        [DataMember]
        public bool RemoveSubSyndications { get; set; }
        [DataMember]
        public IEnumerable<MedallionSyndicationProviderDto> Syndications { get; set; }
    }

    /// <summary>
    /// Holds three independent counts. Nothing in this type keeps InProgressBadges plus
    /// CompleteBadges within TotalBadges.
    /// </summary>
    [DataContract]
    public class UserProgressStatsDto
    {
        [DataMember]
        public int TotalBadges { get; set; }
        [DataMember]
        public int InProgressBadges { get; set; }
        [DataMember]
        public int CompleteBadges { get; set; }
    }
}
