/*
 * Carries an assessment id together with a resource to attach to that assessment.
 */
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class AddAssessmentResourceDto
    {
        [DataMember]
        public int AssessmentId { get; set; }
        [DataMember]
        public ResourceDto Resource { get; set; }
    }
}
