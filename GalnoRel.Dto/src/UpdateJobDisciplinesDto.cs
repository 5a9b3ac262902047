/*
 * Update payload pairing a job id with discipline id-and-name references.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class UpdateJobDisciplinesDto
    {
        [DataMember]
        public int JobId { get; set; }

        [DataMember]
        public IEnumerable<JobDisciplineDto> Disciplines { get; set; }
    }
}
