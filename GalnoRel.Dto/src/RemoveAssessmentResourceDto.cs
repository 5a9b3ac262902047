/*
 * Names an assessment and the resource id to detach from it.
 */
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class RemoveAssessmentResourceDto
    {
        [DataMember]
        public int AssessmentId { get; set; }
        [DataMember]
        public int ResourceId { get; set; }
    }
}
