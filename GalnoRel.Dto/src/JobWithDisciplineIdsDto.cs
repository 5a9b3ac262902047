/*
 * Extends the short content contract with a sequence of discipline ids only.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class JobWithDisciplineIdsDto : ShortContentDto
    {
        [DataMember]
        public IEnumerable<int> DisciplineIds { get; set; }
    }
}
