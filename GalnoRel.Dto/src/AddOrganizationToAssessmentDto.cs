/*
 * Pairs an assessment id with an organization id so the two can be linked by id.
 */
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class AddOrganizationToAssessmentDto
    {
        [DataMember]
        public int AssessmentId { get; set; }
        [DataMember]
        public int OrganizationId { get; set; }
    }
}
