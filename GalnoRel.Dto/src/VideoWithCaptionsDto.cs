/*
 * A VideoDto that also carries its captions as a nested sequence.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class VideoWithCaptionsDto : VideoDto
    {
        [DataMember]
        public IEnumerable<CaptionDto> Captions { get; set; }
    }
}
