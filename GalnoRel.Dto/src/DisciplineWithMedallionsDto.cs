/*
 * Extends the discipline contract with the id-and-name references of its medallions.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class DisciplineWithMedallionsDto : DisciplineDto
    {
        [DataMember]
        public IEnumerable<DisciplineMedallionDto> Medallions { get; set; }
    }
}
