/*
 * Extends the course editing-structure node with Topics and Lessons collections. Under
 * DataContract only the DataMember-tagged properties are serialized.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class AssessmentStructureForEditingWithParentItems : CourseStructureForEditingDto
    {
        [DataMember]
        public IEnumerable<ShortContentDto> Topics { get; set; }
        [DataMember]
        public IEnumerable<LessonWithCourseInfoDto> Lessons { get; set; }
    }
}
