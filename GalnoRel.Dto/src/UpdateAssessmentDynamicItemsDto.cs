/*
 * Updates an assessment's dynamic items for a course, with the topic ids to use and a question
 * count.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class UpdateAssessmentDynamicItemsDto : BaseDto
    {
        [DataMember]
        public int AssessmentId { get; set; }
        [DataMember]
        public int CourseId { get; set; }
        [DataMember]
        public IEnumerable<int> TopicIds { get; set; }
        /// <summary>
        /// A plain int here, unlike the nullable count in AssessmentDto, so it defaults to 0 when
        /// it is not sent.
        /// </summary>
        [DataMember]
        public int NumberOfQuestions { get; set; }
    }
}
