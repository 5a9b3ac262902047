/*
 * Requests generation of an assessment: a required question count, an optional existing assessment
 * id, a name, an optional course and owning organization, concept and topic ids, and an assessment
 * type.
 */
using GalnoRel.Dto.Enums;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class GenerateAssessmentDto
    {
        [DataMember]
        public int? AssessmentId { get; set; }
        [DataMember]
        public string Name { get; set; }
        /// <summary>
        /// Range(1, 100) is inclusive, so 1 and 100 pass validation while 0 or 101 fail.
        /// </summary>
        [DataMember]
        [Required]
        [Range(1, 100)]
        public int Questions { get; set; }
        /// <summary>
        /// ConceptIds and TopicIds are not initialized, so either may be null when absent.
        /// </summary>
        [DataMember]
        public IEnumerable<int> ConceptIds { get; set; }
        [DataMember]
        public IEnumerable<int> TopicIds { get; set; }
        [DataMember]
        public int? CourseId { get; set; }
        [DataMember]
        public int? OwningOrganizationId { get; set; }
        [DataMember]
        public AssessmentTypes AssessmentType { get; set; }
    }
}
