/*
 * Extends BadgePathDto with the lessons on the path, the medallions and disciplines it contributes
 * to, and full LessonDto header lessons. Each list is null unless set.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class BadgeLearningPathDto : BadgePathDto
    {
        [DataMember]
        public IEnumerable<LessonPathDto> Lessons { get; set; }
        [DataMember]
        public IEnumerable<MedallionPathDto> ContributesToMedallions { get; set; }
        [DataMember]
        public IEnumerable<DisciplinePathDto> ContributesToDisciplines { get; set; }
        [DataMember]
        public IEnumerable<LessonDto> HeaderLessons { get; set; }
    }
}
