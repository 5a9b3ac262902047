/*
 * Names one static page plus a source and a target language for a request to copy that page's
 * translation.
 */
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class CopyStaticPageTranslationDto
    {
        [DataMember]
        public string PageName { get; set; }

        [DataMember]
        public string FromLanguage { get; set; }

        [DataMember]
        public string ToLanguage { get; set; }
    }
}
