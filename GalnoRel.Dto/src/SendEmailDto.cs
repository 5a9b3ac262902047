/*
 * Asks for one email with a subject and body to be sent to the users listed by id.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class SendEmailDto : BaseDto
    {
        [DataMember]
        public IEnumerable<int> UserIds { get; set; }
        [DataMember]
        public string Subject { get; set; }
        [DataMember]
        public string Body { get; set; }
    }
}
