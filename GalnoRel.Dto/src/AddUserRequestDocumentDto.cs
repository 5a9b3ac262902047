/*
 * Serializable payload that pairs a user request id with a ResourceDto; only these two DataMember
 * properties are serialized.
 */
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class AddUserRequestDocumentDto
    {
        [DataMember]
        public int UserRequestId { get; set; }
        [DataMember]
        public ResourceDto Resource { get; set; }
    }

}
