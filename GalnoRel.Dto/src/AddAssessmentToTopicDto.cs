/*
 * Pairs a topic id with an assessment id so the assessment can be linked to that topic.
 */
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class AddAssessmentToTopicDto
    {
        [DataMember]
        public int TopicId { get; set; }
        [DataMember]
        public int AssessmentId { get; set; }
    }
}
