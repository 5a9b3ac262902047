/*
 * Carries a sequence of DocumentLinkDto links for the document named by DocumentId.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class UpdateDocumentLinksDto
    {
        [DataMember]
        public int DocumentId { get; set; }

        [DataMember]
        public IEnumerable<DocumentLinkDto> Links { get; set; }
    }
}
