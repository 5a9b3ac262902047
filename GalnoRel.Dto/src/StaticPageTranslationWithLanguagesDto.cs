/*
 * Pairs a static page name with the languages listed for it.
 */
using System.Runtime.Serialization;
using System.Collections.Generic;

namespace GalnoRel.Dto
{
    [DataContract]
    public class StaticPageTranslationWithLanguagesDto
    {
        [DataMember]
        public string PageName { get; set; }

        [DataMember]
        public IEnumerable<string> Languages { get; set; }
    }
}
