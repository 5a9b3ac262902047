/*
 * A topic id with its workflow assignee records, built on BaseDto.
 */
using System.Runtime.Serialization;
using System.Collections.Generic;

namespace GalnoRel.Dto
{
    [DataContract]
    public class UpdateTopicWorkflowAssigneesDto : BaseDto
    {
        [DataMember]
        public int TopicId { get; set; }

        [DataMember]
        public IEnumerable<TopicWorkflowAssigneesDto> Assignees { get; set; }
    }
}
