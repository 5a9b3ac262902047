/*
 * Carries a question id together with a resource to attach to that question.
 */
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class AddQuestionResourceDto
    {
        [DataMember]
        public int QuestionId { get; set; }
        [DataMember]
        public ResourceDto Resource { get; set; }
    }
}
