/*
 * Extends QuestionDto with a workflow step given as a string.
 */
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class QuestionWithWorkflowDto : QuestionDto
    {
        [DataMember]
        public string WorkflowStep { get; set; }
    }
}
