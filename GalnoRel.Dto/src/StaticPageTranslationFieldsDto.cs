/*
 * One translated field of a static page: a tag and its value.
 */
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class StaticPageTranslationFieldsDto
    {
        [DataMember]
        public string Tag { get; set; }

        [DataMember]
        public string Value { get; set; }
    }
}
