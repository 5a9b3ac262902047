/*
 * Extends the medallion path summary with its badge paths, the disciplines it contributes to and
 * its header lessons.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class MedallionLearningPathDto : MedallionPathDto
    {
        [DataMember]
        public IEnumerable<BadgeLearningPathDto> Badges { get; set; }

        [DataMember]
        public IEnumerable<DisciplinePathDto> ContributesToDisciplines { get; set; }
        
        [DataMember]
        public IEnumerable<LessonDto> HeaderLessons { get; set; }
    }
}
