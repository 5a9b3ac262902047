/*
 * Links an assessment to an organization by id and also carries the organization's name as a
 * string.
 */
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class AssessmentOrganizationDto : BaseDto
    {
        [DataMember]
        public int AssessmentId { get; set; }
        [DataMember]
        public int OrganizationId { get; set; }
        [DataMember]
        public string Organization { get; set; }
    }
}
