using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    /// <summary>
    /// Assessment with total number of times it was taken
    /// </summary>
    [DataContract]
    public class ReportMostTakenAssessmentDto
    {
        /// <summary>
        /// The id of the assessment
        /// </summary>
        [DataMember]
        public int AssessmentId { get; set; }

        /// <summary>
        /// The name of the assessment
        /// </summary>
        [DataMember]
        public string Assessment { get; set; }

        /// <summary>
        /// The number of times it was taken
        /// </summary>
        [DataMember]
        public long Times { get; set; }
    }
}
