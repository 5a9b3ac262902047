/*
 * Update payload pairing a discipline id with a sequence of organization assignments.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class UpdateDisciplineOrganizationsDto
    {
        [DataMember]
        public int DisciplineId { get; set; }

        [DataMember]
        public IEnumerable<DisciplineAssignedOrganizationsDto> Organizations { get; set; }
    }
}
