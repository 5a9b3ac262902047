/*
 * Adds only a help question's text to the members of BaseDtoWithId.
 */
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class HelpQuestionDto : BaseDtoWithId
    {
        [DataMember]
        public string Text { get; set; }
    }
}
