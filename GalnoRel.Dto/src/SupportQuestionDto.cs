/*
 * Support question linked to its answer both by id and by answer text, with an Active flag.
 */
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class SupportQuestionDto : BaseDtoWithId
    {
        [DataMember]
        public string Question { get; set; }

        [DataMember]
        public int SupportAnswerId { get; set; }

        [DataMember]
        public string SupportAnswer { get; set; }

        [DataMember]
        public bool Active { get; set; }
    }
}
