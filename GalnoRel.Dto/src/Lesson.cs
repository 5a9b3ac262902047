/*
 * Declares the lesson data contracts: admin and per-user views built on LessonDto and
 * ShortContentDto, a standalone public detail view, and request bodies that pair a LessonId with a
 * collection of commands, dependencies, labels, public videos or syndications. Only members marked
 * DataMember take part in data-contract serialization. StringLength and Required are checked only
 * by a DataAnnotations validator, not by the JSON serializer.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using GalnoRel.Dto.Enums;

namespace GalnoRel.Dto
{
    [DataContract]
    public class AddLessonResourceDto
    {
        [DataMember] public int LessonId { get; set; }

        [DataMember] public ResourceDto Resource { get; set; }

        [DataMember] public string Directions { get; set; }
    }

    /// <summary>
    /// ParentId and ParentType are separately nullable, so nothing in this type requires them to be
    /// set together. LessonId and WorkflowStepId default to 0 when absent from the payload.
    /// </summary>
    [DataContract]
    public class CopyLessonDto
    {
        [DataMember] public int LessonId { get; set; }
        [DataMember] public int? ParentId { get; set; }
        [DataMember] public ContentItemTypes? ParentType { get; set; }
        [DataMember] public int WorkflowStepId { get; set; }
        [DataMember] public string Reason { get; set; }
        [DataMember] public IEnumerable<ProductVersionDetailsDto> Versions { get; set; }
    }

    /// <summary>
    /// Adds scheduling and priority fields to LessonDto. Every date is nullable, so an unset date
    /// stays null rather than becoming DateTimeOffset.MinValue.
    /// </summary>
    [DataContract]
    public class LessonAdminDto : LessonDto
    {
        [DataMember] public DateTimeOffset? StartedOn { get; set; }

        [DataMember] public DateTimeOffset? DueDate { get; set; }

        [DataMember] public DateTimeOffset? EstCompletionDate { get; set; }

        [DataMember] public Importance? Importance { get; set; }

        [DataMember] public bool Flagged { get; set; }
    }

    /// <summary>
    /// Carries both ids and display names for one lesson-badge pair.
    /// </summary>
    [DataContract]
    public class LessonBadgeDto
    {
        [DataMember] public int LessonId { get; set; }

        [DataMember] public string Lesson { get; set; }

        [DataMember] public int BadgeId { get; set; }

        [DataMember] public string Badge { get; set; }
    }

    /// <summary>
    /// Inherits BaseDto and ties a free-text Command to a lesson. Lists of these travel inside
    /// UpdateLessonCommandsDto.
    /// </summary>
    [DataContract]
    public class LessonCommandDto : BaseDto
    {
        [DataMember] public int LessonId { get; set; }

        [DataMember] public string Command { get; set; }
    }

    /// <summary>
    /// Adds per-user progress to the full lesson. UserRating is nullable, so a missing rating stays
    /// distinct from a rating of 0, while PercentComplete defaults to 0.
    /// </summary>
    [DataContract]
    public class LessonDetailsWithUserInfoDto : LessonDto
    {
        [DataMember]
        public int PercentComplete { get; set; }

        [DataMember]
        public float? UserRating { get; set; }
    }

    /// <summary>
    /// Core lesson shape inherited by LessonAdminDto, LessonDetailsWithUserInfoDto and
    /// LessonWithCourseInfoDto, so a member added here appears in all three payloads.
    /// </summary>
    [DataContract]
    public class LessonDto : ContentBaseDto
    {
        [DataMember] public string Tags { get; set; }

        [DataMember] public string Content { get; set; }

        /// <summary>
        /// Nullable, so null stays distinct from a rating of 0.
        /// </summary>
        [DataMember] public float? Rating { get; set; }

        [DataMember] public int Length { get; set; }
        
        [DataMember] public string Notes { get; set; }

        [DataMember] public int? OwningOrganizationId { get; set; }

        [DataMember] public string Marketing { get; set; }

        /// <summary>
        /// A DataAnnotations validator rejects values longer than 150 characters. Null passes,
        /// because StringLength ignores null.
        /// </summary>
        [StringLength(150)]
        [DataMember] public string MetaKeywords { get; set; }

        /// <summary>
        /// Same check as MetaKeywords, with a limit of 255 characters.
        /// </summary>
        [StringLength(255)]
        [DataMember] public string MetaDescription { get; set; }

        [DataMember] public bool Obsolete { get; set; }

        [DataMember] public string CoverArtUri { get; set; }
        
        [DataMember] public string JiraIssueLink { get; set; }
        
        [DataMember] public bool ViewedInProduction { get; set; }
    }

    [DataContract]
    public class LessonLabelDto
    {
        [DataMember] public int LessonId { get; set; }

        /// <summary>
        /// Required rejects null, empty and whitespace-only labels, and StringLength caps the
        /// length at 50 characters, so a 51-character label fails validation.
        /// </summary>
        [Required]
        [StringLength(50)]
        [DataMember] public string Label { get; set; }
    }

    /// <summary>
    /// Holds one boolean per check, each false unless set, so a payload that omits a flag reports
    /// false for that check.
    /// </summary>
    [DataContract]
    public class LessonPublicationStatusDto
    {
        [DataMember] public bool HasCommands { get; set; }
        [DataMember] public bool HasDependencies { get; set; }
        [DataMember] public bool HasName { get; set; }
        [DataMember] public bool HasDescription { get; set; }
        [DataMember] public bool HasQuestions { get; set; }
        [DataMember] public bool HasVideo { get; set; }
        [DataMember] public bool HasResources { get; set; }
        [DataMember] public bool HasBadges { get; set; }
        [DataMember] public bool HasOpenJiraSubtasks { get; set; }
        [DataMember] public bool HasViwedInProduction { get; set; }
    }

    /// <summary>
    /// Links a lesson to an organization through a SyndicationTypes value, with the organization
    /// name carried alongside its id.
    /// </summary>
    [DataContract]
    public class LessonSyndicationDto
    {
        [DataMember] public int LessonId { get; set; }

        [DataMember] public int OrganizationId { get; set; }

        [DataMember] public SyndicationTypes Type { get; set; }

        [DataMember] public string Organization { get; set; }
    }

    /// <summary>
    /// Like LessonSyndicationDto, but keyed by a SyndicationMethods value and a provider, with
    /// names carried alongside both ids.
    /// </summary>
    [DataContract]
    public class LessonSyndicationProviderDto
    {
        [DataMember] public int LessonId { get; set; }

        [DataMember] public int OrganizationId { get; set; }

        [DataMember] public string Organization { get; set; }

        [DataMember] public SyndicationMethods Method { get; set; }

        [DataMember] public int SyndicationProviderId { get; set; }

        [DataMember] public string SyndicationProvider { get; set; }
    }

    [DataContract]
    public class LessonWithConceptsDto
    {
        [DataMember]
        public int LessonId { get; set; }
        [DataMember]
        public string Lesson { get; set; }
        [DataMember]
        public IEnumerable<ProductConceptDto> Concepts { get; set; }
    }

    [DataContract]
    public class LessonWithCourseInfoDto : LessonDto
    {
        [DataMember]
        public IEnumerable<string> Courses { get; set; }
    }

    [DataContract]
    public class LessonWithQuestionsDto
    {
        [DataMember]
        public int LessonId { get; set; }
        [DataMember]
        public string Lesson { get; set; }
        [DataMember]
        public IEnumerable<QuestionDto> Questions { get; set; }
    }

    /// <summary>
    /// Builds on ShortContentDto rather than LessonDto, so it carries the user's progress, rating
    /// and tags without the full lesson fields.
    /// </summary>
    [DataContract]
    public class LessonWithUserInfoDto : ShortContentDto
    {
        [DataMember]
        public int PercentComplete { get; set; }

        [DataMember]
        public float? UserRating { get; set; }

        [DataMember]
        public string Tags { get; set; }
    }

    /// <summary>
    /// Stands alone rather than inheriting LessonDto, so only the members listed here are
    /// serialized. CreatedOn and UpdatedOn are non-nullable and default to DateTimeOffset.MinValue
    /// when absent.
    /// </summary>
    [DataContract]
    public class PublicLessonDetailsDto
    {
        [DataMember]
        public int Id { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public string SkillLevel { get; set; }

        [DataMember]
        public float? Rating { get; set; }

        [DataMember]
        public int Length { get; set; }

        [DataMember]
        public string NarrationSample { get; set; }

        [DataMember]
        public string MarketingDescription { get; set; }

        [DataMember]
        public string MetaDescription { get; set; }

        [DataMember]
        public string MetaKeywords { get; set; }

        [DataMember]
        public DateTimeOffset CreatedOn { get; set; }

        [DataMember]
        public DateTimeOffset UpdatedOn { get; set; }

        [DataMember]
        public string LanguageCode { get; set; }
    }

    [DataContract]
    public class PublishLessonDto
    {
        [DataMember] public int LessonId { get; set; }
    }

    /// <summary>
    /// Rating is nullable, so a request can carry null as a distinct value. The response type below
    /// returns a LessonRating for the same LessonId.
    /// </summary>
    [DataContract]
    public class SetLessonUserRatingRequestDto : BaseDto
    {
        [DataMember] public int LessonId { get; set; }

        [DataMember] public float? Rating { get; set; }
    }

    [DataContract]
    public class SetLessonUserRatingResponseDto
    {
        [DataMember] public int LessonId { get; set; }

        [DataMember] public float? LessonRating { get; set; }
    }

    [DataContract]
    public class ShortLessonWithCoursesDto : ShortContentDto
    {
        [DataMember]
        public IEnumerable<ShortContentDto> Courses { get; set; }
    }

    /// <summary>
    /// Each Update...Dto below pairs a LessonId with a collection. System.Text.Json fills an
    /// IEnumerable property with a List and leaves it null when the property is missing from the
    /// JSON.
    /// </summary>
    [DataContract]
    public class UpdateLessonCommandsDto
    {
        [DataMember]
        public int LessonId { get; set; }
        [DataMember]
        public IEnumerable<LessonCommandDto> Commands { get; set; }
    }

    [DataContract]
    public class UpdateLessonDependenciesDto
    {
        [DataMember]
        public int LessonId { get; set; }
        [DataMember]
        public IEnumerable<LessonDependencyDto> Dependencies { get; set; }
    }

    [DataContract]
    public class UpdateLessonLabelsDto
    {
        [DataMember]
        public int LessonId { get; set; }
        [DataMember]
        public IEnumerable<LessonLabelDto> Labels { get; set; }
    }

    [DataContract]
    public class UpdateLessonPublicVideosDto
    {
        [DataMember]
        public int LessonId { get; set; }
        [DataMember]
        public IEnumerable<PublicVideoLessonDto> PublicVideos { get; set; }
    }

    [DataContract]
    public class UpdateLessonSyndicationProvidersDto
    {
        [DataMember]
        public int LessonId { get; set; }
        [DataMember]
        public IEnumerable<LessonSyndicationProviderDto> Syndications { get; set; }
    }

    [DataContract]
    public class UpdateLessonSyndicationsDto
    {
        [DataMember]
        public int LessonId { get; set; }
        [DataMember]
        public IEnumerable<LessonSyndicationDto> Syndications { get; set; }
    }

    /// <summary>
    /// Unlike the other update bodies here, this one inherits BaseDto.
    /// </summary>
    [DataContract]
    public class UpdateLessonWorkflowAssigneesDto : BaseDto
    {
        [DataMember]
        public int LessonId { get; set; }
        [DataMember]
        public IEnumerable<LessonWorkflowAssigneesDto> Assignees { get; set; }
    }
}
