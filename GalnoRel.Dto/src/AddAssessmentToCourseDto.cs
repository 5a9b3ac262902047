/*
 * Pairs a course id with an assessment id so the assessment can be linked to that course.
 */
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class AddAssessmentToCourseDto
    {
        [DataMember]
        public int CourseId { get; set; }
        [DataMember]
        public int AssessmentId { get; set; }
    }
}
