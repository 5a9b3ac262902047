/*
 * Carries one video id and the ids of caption resources, serialized as a data contract.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class AddCaptionsToVideoDto
    {
        [DataMember]
        public int VideoId { get; set; }

        [DataMember]
        public IEnumerable<int> CaptionResourceIds { get; set; }
    }
}
