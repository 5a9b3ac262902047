/*
 * Pairs a DocumentDto with a CategoryId held apart from the document's own DocumentCategoryId.
 */
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class UploadDocumentDto
    {
        [DataMember]
        public int CategoryId { get; set; }

        [DataMember]
        public DocumentDto Document { get; set; }
    }
}
