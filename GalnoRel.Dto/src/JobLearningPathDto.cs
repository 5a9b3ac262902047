/*
 * Extends the job path summary with its nested discipline learning paths.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class JobLearningPathDto : JobPathDto
    {
        [DataMember]
        public IEnumerable<DisciplineLearningPathDto> Disciplines { get; set; }
    }
}
