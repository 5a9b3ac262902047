/*
 * Identifies a pre-hire user assessment to resume by user id and user assessment id, together with
 * a code string.
 */
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class ResumePreHireAssessmentDto
    {
        [DataMember]
        public int UserId { get; set; }
        [DataMember]
        public int UserAssessmentId { get; set; }
        [DataMember]
        public string Code { get; set; }
    }
}
