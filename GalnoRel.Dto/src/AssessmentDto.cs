/*
 * Extends ContentBaseDto with an assessment's settings: its type, an optional owning organization,
 * navigation flags and an optional question count.
 */
using GalnoRel.Dto.Enums;
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class AssessmentDto : ContentBaseDto
    {
        [DataMember]
        public AssessmentTypes Type { get; set; }
        /// <summary>
        /// Nullable, so null means no owning organization id is set.
        /// </summary>
        [DataMember]
        public int? OwningOrganizationId { get; set; }
        [DataMember]
        public bool FollowBranch { get; set; }
        [DataMember]
        public bool AllowBack { get; set; }
        [DataMember]
        public bool Dynamic { get; set; }
        /// <summary>
        /// Nullable, so an unset count stays distinct from zero.
        /// </summary>
        [DataMember]
        public int? NumberOfQuestions { get; set; }
        [DataMember]
        public bool Static { get; set; }
    }
}
