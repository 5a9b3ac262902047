/*
 * Carries one language code string; this type enforces no format on it.
 */
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class SetLanguageDto
    {
        [DataMember]
        public string LanguageCode { get; set; }
    }
}
