/*
 * Describes one answer of a question: the question it belongs to, its position, its text, the
 * credit it earns, and active and premium flags.
 */
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class AnswerDto : BaseDtoWithId
    {
        [DataMember]
        public int QuestionId { get; set; }
        [DataMember]
        public int Order { get; set; }
        [DataMember]
        public string Text { get; set; }
        /// <summary>
        /// Held as decimal, so fractional credit values keep exact base-ten precision.
        /// </summary>
        [DataMember]
        public decimal PercentCredit { get; set; }
        [DataMember]
        public bool Active { get; set; }
        [DataMember]
        public bool Premium { get; set; }
    }
}
