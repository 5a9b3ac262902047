/*
 * Reports the outcome of one assessment: its name, a score against the maximum, the total
 * duration, a pre-hire flag and the incorrectly answered items.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class AssessmentResultDto
    {
        [DataMember]
        public int Id { get; set; }
        [DataMember]
        public string Name { get; set; }
        [DataMember]
        public float OutOf { get; set; }
        /// <summary>
        /// Score and OutOf are both float, so they share the same scale and precision.
        /// </summary>
        [DataMember]
        public float Score { get; set; }
        /// <summary>
        /// Held as a string, so its format is set by whoever fills it.
        /// </summary>
        [DataMember]
        public string TotalDuration { get; set; }
        [DataMember]
        public bool IsPreHire { get; set; }
        [DataMember]
        public IEnumerable<WrongAnswerDto> IncorrectAnswers { get; set; }
    }
}
