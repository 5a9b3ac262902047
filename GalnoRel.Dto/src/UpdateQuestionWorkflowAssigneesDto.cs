/*
 * Pairs a question id with QuestionWorkflowAssigneesDto entries. It takes TimeStamp from BaseDto
 * but has no Id.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class UpdateQuestionWorkflowAssigneesDto : BaseDto
    {
        [DataMember]
        public int QuestionId { get; set; }

        [DataMember]
        public IEnumerable<QuestionWorkflowAssigneesDto> Assignees { get; set; }
    }
}
