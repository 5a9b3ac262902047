/*
 * Serializable pair of a request id and a document id; both are plain ints, so an omitted value
 * arrives as 0.
 */
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class RemoveUserDataDocumentDto
    {
        [DataMember]
        public int RequestId { get; set; }
        [DataMember]
        public int DocumentId { get; set; }
    }
}
