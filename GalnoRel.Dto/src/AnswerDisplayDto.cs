/*
 * Adds only an answer's text to the members of BaseDtoWithId.
 */
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class AnswerDisplayDto : BaseDtoWithId
    {
        [DataMember]
        public string Text { get; set; }
    }
}
