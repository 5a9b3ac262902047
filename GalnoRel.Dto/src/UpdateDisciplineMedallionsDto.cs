/*
 * Update payload pairing a discipline id with medallion id-and-name references.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class UpdateDisciplineMedallionsDto
    {
        [DataMember]
        public int DisciplineId { get; set; }

        [DataMember]
        public IEnumerable<DisciplineMedallionDto> Medallions { get; set; }
    }
}
