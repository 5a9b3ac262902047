/*
 * Carries one support answer id with a list of question records for it.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class UpdateSupportAnswerQuestions
    {
        [DataMember]
        public int SupportAnswerId { get; set; }

        [DataMember]
        public IEnumerable<SupportQuestionDto> Questions { get; set; }
    }
}
