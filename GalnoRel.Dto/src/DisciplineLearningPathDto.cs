/*
 * Extends the discipline path summary with nested medallion paths and header lessons, forming one
 * level of a serialized learning-path tree.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class DisciplineLearningPathDto : DisciplinePathDto
    {
        [DataMember]
        public bool AddedByJob { get; set; }

        [DataMember]
        public IEnumerable<MedallionLearningPathDto> Medallions { get; set; }
        
        [DataMember]
        public IEnumerable<LessonDto> HeaderLessons { get; set; }
    }
}
