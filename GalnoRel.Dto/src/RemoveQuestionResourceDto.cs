/*
 * Names a question and the resource id to detach from it.
 */
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class RemoveQuestionResourceDto
    {
        [DataMember]
        public int QuestionId { get; set; }
        [DataMember]
        public int ResourceId { get; set; }
    }
}
