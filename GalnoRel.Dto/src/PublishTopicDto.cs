/*
 * Identifies by id the single topic to publish.
 */
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class PublishTopicDto
    {
        [DataMember]
        public int TopicId { get; set; }
    }
}
