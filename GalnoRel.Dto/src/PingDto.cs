/*
 * Minimal echo payload: an optional numeric id and a message.
 */
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class PingDto
    {
        [DataMember]
        public int? Id { get; set; }

        [DataMember]
        public string Message { get; set; }
    }
}
