/*
 * Caption for one video, holding a language code, script text and an external id, and extends
 * BaseDtoWithId.
 */
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class CaptionDto : BaseDtoWithId
    {
        [DataMember]
        public int VideoId { get; set; }

        [DataMember]
        public string LanguageCode { get; set; }

        [DataMember]
        public string Script { get; set; }

        [DataMember]
        public string ExternalId { get; set; }
    }
}
