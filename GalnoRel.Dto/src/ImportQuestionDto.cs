/*
 * Places a question at a given order, optionally tied to an assessment and an organization, where
 * a null id means none is given.
 */
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class ImportQuestionDto : BaseDto
    {
        [DataMember]
        public int QuestionId { get; set; }
        [DataMember]
        public int? AssessmentId { get; set; }
        [DataMember]
        public int? OrganizationId { get; set; }
        [DataMember]
        public int Order { get; set; }
    }
}
