/*
 * Carries only the RfqId of the quote to submit.
 */
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class SubmitQuoteDto
    {
        [DataMember]
        public int RfqId { get; set; }
    }
}
