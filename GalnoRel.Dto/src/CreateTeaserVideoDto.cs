/*
 * Request carrying a single video id; an omitted id deserializes as zero.
 */
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class CreateTeaserVideoDto
    {
        [DataMember]
        public int VideoId { get; set; }
    }
}
