/*
 * Support answer text with an Active flag, deriving from BaseDtoWithId.
 */
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class SupportAnswerDto : BaseDtoWithId
    {
        [DataMember]
        public string Answer { get; set; }

        [DataMember]
        public bool Active { get; set; }
    }
}
