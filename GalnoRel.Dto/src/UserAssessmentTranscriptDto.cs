/*
 * A transcript row for one assessment and one user. It has an optional parent given by id, name
 * and AssessmentParentTypes value, a score against OutOf, and completion state.
 */
using GalnoRel.Dto.Enums;
using System;
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class UserAssessmentTranscriptDto
    {
        [DataMember]
        public int AssessmentId { get; set; }

        [DataMember]
        public string Assessment { get; set; }

        [DataMember]
        public int? ParentId { get; set; }

        [DataMember]
        public string Parent { get; set; }

        [DataMember]
        public AssessmentParentTypes? ParentType { get; set; }

        /// <summary>
        /// Score is nullable but OutOf is not, so a row with no score can still state its maximum.
        /// Nothing ties CompletedOn to the Complete flag.
        /// </summary>
        [DataMember]
        public float? Score { get; set; }

        [DataMember]
        public float OutOf { get; set; }

        [DataMember]
        public bool Complete { get; set; }

        [DataMember]
        public DateTimeOffset? CompletedOn { get; set; }

        [DataMember]
        public int UserId { get; set; }
    }
}
