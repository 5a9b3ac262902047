/*
 * One translation change: a page, a key and a language code identify the entry, which carries its
 * value before and after.
 */
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class LanguageImportItemDto
    {
        [DataMember]
        public string Page { get; set; }

        [DataMember]
        public string Key { get; set; }

        [DataMember]
        public string LanguageCode { get; set; }

        [DataMember]
        public string BeforeValue { get; set; }

        [DataMember]
        public string AfterValue { get; set; }
    }
}
