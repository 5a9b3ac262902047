/*
 * Full course record over ContentBaseDto, with text content, ownership and partner ids, search
 * metadata, and workflow and approval switches.
 */
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class CourseDto : ContentBaseDto
    {
        /// <summary>
        /// A single string, not a collection.
        /// </summary>
        [DataMember]
        public string Tags { get; set; }
        [DataMember]
        public int Length { get; set; }
        [DataMember]
        public string Notes { get; set; }
        [DataMember]
        public string Introduction { get; set; }
        [DataMember]
        public string Conclusion { get; set; }
        [DataMember]
        public int? OwningOrganizationId { get; set; }
        [DataMember]
        public int? ExternalPartnerId { get; set; }
        [DataMember]
        public int? FeaturedLessonId { get; set; }
        [DataMember]
        public string Marketing { get; set; }
        /// <summary>
        /// The 150-character cap applies only when DataAnnotations validation runs. Serialization
        /// itself does not trim or reject longer values.
        /// </summary>
        [DataMember]
        [StringLength(150)]
        public string MetaKeywords { get; set; }
        /// <summary>
        /// Same rule with a 255-character cap. For example, a 300-character value fails validation
        /// but still serializes.
        /// </summary>
        [DataMember]
        [StringLength(255)]
        public string MetaDescription { get; set; }

        [DataMember]
        public bool Workflow { get; set; }
        [DataMember]
        public bool RestrictFromAllAccess { get; set; }
        [DataMember]
        public bool ForHire { get; set; }
        /// <summary>
        /// The four Require*Approval flags are independent bools. CourseApprovalCompletionDto
        /// reports one lesson count for each matching stage.
        /// </summary>
        [DataMember]
        public bool RequireScriptApproval { get; set; }
        [DataMember]
        public bool RequireNarrationApproval { get; set; }
        [DataMember]
        public bool RequireQuestionApproval { get; set; }
        [DataMember]
        public bool RequireFinalApproval { get; set; }
        /// <summary>
        /// A plain string with no length rule.
        /// </summary>
        [DataMember]
        public string JiraIssueLink { get; set; }
    }
}
