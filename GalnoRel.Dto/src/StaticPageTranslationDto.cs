/*
 * All translated fields of one static page in one language, sent as tag-value pairs; the field
 * list may be null.
 */
using System.Runtime.Serialization;
using System.Collections.Generic;

namespace GalnoRel.Dto
{
    [DataContract]
    public class StaticPageTranslationDto
    {
        [DataMember]
        public string PageName { get; set; }

        [DataMember]
        public string LanguageCode { get; set; }

        [DataMember]
        public IEnumerable<StaticPageTranslationFieldsDto> Fields { get; set; }
    }
}
