/*
 * Request body pairing a topic id with one resource, serialized through data contracts.
 */
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class AddTopicResourceDto
    {
        [DataMember]
        public int TopicId { get; set; }

        [DataMember]
        public ResourceDto Resource { get; set; }
    }
}
