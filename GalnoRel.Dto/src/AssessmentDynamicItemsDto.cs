/*
 * Names a course and an assessment, along with the concept and topic ids chosen as dynamic items
 * for it.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class AssessmentDynamicItemsDto
    {
        [DataMember]
        public int CourseId { get; set; }
        [DataMember]
        public int AssessmentId { get; set; }
        /// <summary>
        /// Not initialized here, so it stays null unless it is set or present in the incoming data.
        /// </summary>
        [DataMember]
        public IEnumerable<int> ConceptIds { get; set; }
        [DataMember]
        public IEnumerable<int> TopicIds { get; set; }
    }
}
