/*
 * Update payload pairing a discipline id with its product-version links.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class UpdateDisciplineProductDto
    {
        [DataMember]
        public int DisciplineId { get; set; }

        [DataMember]
        public IEnumerable<DisciplineProductDto> Products { get; set; }
    }
}
