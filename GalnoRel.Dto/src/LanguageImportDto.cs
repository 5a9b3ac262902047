/*
 * Batch of language import items sent with a Test flag; Items carries no check and may be null.
 */
using System.Runtime.Serialization;
using System.Collections.Generic;

namespace GalnoRel.Dto
{
    [DataContract]
    public class LanguageImportDto
    {
        [DataMember]
        public bool Test { get; set; }

        [DataMember]
        public IEnumerable<LanguageImportItemDto> Items { get; set; }
    }
}
