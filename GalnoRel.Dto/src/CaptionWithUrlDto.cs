/*
 * CaptionDto with one extra serialized member, a URL string.
 */
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class CaptionWithUrlDto : CaptionDto
    {
        [DataMember]
        public string Url { get; set; }
    }
}
