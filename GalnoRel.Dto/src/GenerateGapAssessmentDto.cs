/*
 * Extends GenerateAssessmentDto with a product id and two version ids, VersionId and Version2Id.
 */
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class GenerateGapAssessmentDto : GenerateAssessmentDto
    {
        [DataMember]
        public int ProductId { get; set; }
        [DataMember]
        public int VersionId { get; set; }
        [DataMember]
        public int Version2Id { get; set; }
    }
}
