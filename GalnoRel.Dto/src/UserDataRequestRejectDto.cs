/*
 * Rejection input: the request id and the reason text.
 */
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class UserDataRequestRejectDto
    {
        [DataMember]
        public int Id { get; set; }

        [DataMember]
        public string RejectReason { get; set; }
    }
}
