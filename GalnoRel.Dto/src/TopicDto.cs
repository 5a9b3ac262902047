/*
 * Topic content on top of ContentBaseDto: tags, introduction, conclusion, a length, notes and an
 * issue link, with no validation on any field.
 */
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class TopicDto : ContentBaseDto
    {
        [DataMember]
        public string Tags { get; set; }

        [DataMember]
        public string Introduction { get; set; }

        [DataMember]
        public string Conclusion { get; set; }

        [DataMember]
        public int Length { get; set; }

        [DataMember]
        public string Notes { get; set; }

        [DataMember]
        public string JiraIssueLink { get; set; }
    }
}
