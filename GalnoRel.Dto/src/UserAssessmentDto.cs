/*
 * A user assessment with Id and TimeStamp from BaseDtoWithId, an optional AssessmentId, a name,
 * its list of questions and an integer TotalDuration. Nothing here ties TotalDuration to the
 * durations of the questions.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class UserAssessmentDto : BaseDtoWithId
    {
        [DataMember]
        public int? AssessmentId { get; set; }

        [DataMember]
        public IEnumerable<UserAssessmentQuestionDto> Questions { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public int TotalDuration { get; set; }
    }
}
