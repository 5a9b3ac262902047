/*
 * Public-facing video entry with a name, description, tags and YouTube identifiers; VideoId is
 * nullable, so the entry can exist without a VideoId.
 */
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class PublicVideoDto : BaseDtoWithId
    {
        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public int? VideoId { get; set; }

        [DataMember]
        public string Tags { get; set; }

        [DataMember]
        public string YouTubeVideoId { get; set; }

        [DataMember]
        public string YouTubeLink { get; set; }
    }
}
