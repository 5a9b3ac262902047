/*
 * Update payload holding a discipline id, a RemoveSubLessons flag and a sequence of header lesson
 * entries.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class UpdateDisciplineHeaderLessonsDto
    {
        [DataMember]
        public int DisciplineId { get; set; }

        [DataMember]
        public bool RemoveSubLessons { get; set; }

        [DataMember]
        public IEnumerable<DisciplineHeaderLessonDto> HeaderLessons { get; set; }
    }
}
