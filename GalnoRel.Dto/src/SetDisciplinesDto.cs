/*
 * Sets the disciplines of one user, each given together with its products as a
 * DisciplineWithProductsDto.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class SetDisciplinesDto
    {
        [DataMember]
        public int UserId { get; set; }
        [DataMember]
        public IEnumerable<DisciplineWithProductsDto> Disciplines { get; set; }
    }
}
