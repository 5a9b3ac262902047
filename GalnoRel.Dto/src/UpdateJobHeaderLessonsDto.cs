/*
 * Update payload pairing a job id with a sequence of header lesson entries.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class UpdateJobHeaderLessonsDto
    {
        [DataMember]
        public int JobId { get; set; }

        [DataMember]
        public IEnumerable<JobHeaderLessonDto> HeaderLessons { get; set; }
    }
}
