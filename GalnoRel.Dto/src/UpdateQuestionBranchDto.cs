/*
 * Pairs an answer id with a sequence of AnswerQuestionDto entries in one data contract.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class UpdateQuestionBranchDto
    {
        [DataMember]
        public int AnswerId { get; set; }

        [DataMember]
        public IEnumerable<AnswerQuestionDto> Questions { get; set; }
    }
}
