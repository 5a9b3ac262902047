/*
 * Pairs an article id with BlogArticleWorkflowRoleDto entries. It takes TimeStamp from BaseDto but
 * has no Id.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class UpdateArticleWorkflowAssigneesDto : BaseDto
    {
        [DataMember]
        public int ArticleId { get; set; }

        [DataMember]
        public IEnumerable<BlogArticleWorkflowRoleDto> Assignees { get; set; }
    }
}
