/*
 * A concrete play list that also carries its content entries as PlayListContentDto items.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class PlayListWithContentDto : PlayListDto
    {
        [DataMember]
        public IEnumerable<PlayListContentDto> Contents { get; set; }
    }
}
