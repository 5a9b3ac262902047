/*
 * Identifies one resource to detach from one topic, both by integer id.
 */
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class RemoveTopicResourceDto
    {
        [DataMember]
        public int TopicId { get; set; }

        [DataMember]
        public int ResourceId { get; set; }
    }
}
