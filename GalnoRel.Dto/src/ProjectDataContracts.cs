/*
 * Defines the serializable shapes for projects, the jobs inside a project and the users attached
 * to those jobs. It also defines three requests: linking products to a project, sending an
 * organization with a set of project job ids for matching, and generating a pre-hire assessment
 * for one job. Only [DataMember] properties are serialized, and ProjectDto.Name is the sole member
 * here with validation attributes.
 */
using GalnoRel.Dto.Enums;
using GalnoRel.Dto.Interfaces;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    #region Request dtos

    [DataContract]
    public class UpdateProjectProductDto
    {
        [DataMember]
        public int ProjectId { get; set; }

        [DataMember]
        public IEnumerable<ProjectProductDto> Products { get; set; }
    }

    /// <summary>
    /// ProjectJobIds may hold several jobs for one OrganizationId; a null or empty list passes,
    /// since no attribute constrains it.
    /// </summary>
    [DataContract]
    public class RequestProjectMatchDto
    {
        [DataMember]
        public int OrganizationId { get; set; }

        [DataMember]
        public IEnumerable<int> ProjectJobIds { get; set; }
    }

    /// <summary>
    /// NumberOfQuestions has no range attribute, so 0 or a negative count is not rejected at this
    /// level.
    /// </summary>
    [DataContract]
    public class GenerateProjectPreHireAssessmentDto
    {
        [DataMember]
        public int ProjectJobId { get; set; }

        [DataMember]
        public int OrganizationId { get; set; }

        [DataMember]
        public string AssessmentName { get; set; }

        [DataMember]
        public int NumberOfQuestions { get; set; }
    }

    #endregion

    #region Data Contracts

    [DataContract]
    public class ProjectDto : BaseDtoWithId
    {
        /// <summary>
        /// Required rejects null, "" and whitespace-only text, and StringLength caps the name at
        /// 255 characters.
        /// </summary>
        [Required]
        [StringLength(255)]
        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string Description { get; set; }

        /// <summary>
        /// StartedOn and EndsOn are both nullable, and nothing here orders one relative to the
        /// other.
        /// </summary>
        [DataMember]
        public DateTimeOffset? StartedOn { get; set; }

        [DataMember]
        public DateTimeOffset? EndsOn { get; set; }

        /// <summary>
        /// OwningOrganizationId is a non-nullable int, unlike ProductDto.OwningOrganizationId, so
        /// an omitted value arrives as 0.
        /// </summary>
        [DataMember]
        public int OwningOrganizationId { get; set; }

        [DataMember]
        public string OwningOrganization { get; set; }

        [DataMember]
        public int? ProjectManagerUserId { get; set; }

        [DataMember]
        public string ProjectManagerUser { get; set; }
    }

    [DataContract]
    public class ProjectJobDto : BaseDtoWithId, IUpdatable
    {
        [DataMember]
        public int ProjectId { get; set; }

        [DataMember]
        public string Project { get; set; }

        [DataMember]
        public int JobId { get; set; }

        [DataMember]
        public string Job { get; set; }

        [DataMember]
        public int? PreHireAssessmentId { get; set; }

        [DataMember]
        public string PreHireAssessment { get; set; }

        [DataMember]
        public DateTimeOffset CreatedOn { get; set; }

        [DataMember]
        public DateTimeOffset UpdatedOn { get; set; }

        /// <summary>
        /// Users is virtual, so a derived type can override it, and it is an ICollection, so items
        /// can be added in place, unlike the IEnumerable members elsewhere.
        /// </summary>
        [DataMember]
        public virtual ICollection<ProjectJobUserDto> Users { get; set; }

        [DataMember]
        public DateTimeOffset? StartsOn { get; set; }

        [DataMember]
        public DateTimeOffset? EndsOn { get; set; }

        [DataMember]
        public string Notes { get; set; }
    }

    [DataContract]
    public class ProjectJobUserDto : BaseDtoWithId
    {
        [DataMember]
        public int UserId { get; set; }

        [DataMember]
        public string User { get; set; }

        [DataMember]
        public ProjectJobStatuses Status { get; set; }

        /// <summary>
        /// UserJobId is optional, while UserId is a plain int that defaults to 0.
        /// </summary>
        [DataMember]
        public int? UserJobId { get; set; }

        [DataMember]
        public string Notes { get; set; }

        /// <summary>
        /// Score is nullable, so a missing score is distinguishable from 0;
        /// ProjectUserMatchBadgeDto.Score is a plain float and cannot make that distinction.
        /// </summary>
        [DataMember]
        public float? Score { get; set; }
    }

    [DataContract]
    public class ProjectProductDto
    {
        [DataMember]
        public int ProductId { get; set; }

        [DataMember]
        public string Product { get; set; }

        [DataMember]
        public int VersionId { get; set; }

        [DataMember]
        public string Version { get; set; }
    }

    [DataContract]
    public class ProjectUserRankDto
    {
        [DataMember]
        public int ProjectJobId { get; set; }

        [DataMember]
        public IEnumerable<ProjectUserMatchDto> MatchingUsers { get; set; }
    }

    [DataContract]
    public class ProjectUserMatchBadgeDto
    {
        [DataMember]
        public int BadgeId { get; set; }

        [DataMember]
        public string Badge { get; set; }

        [DataMember]
        public float Score { get; set; }
    }
    #endregion
}
