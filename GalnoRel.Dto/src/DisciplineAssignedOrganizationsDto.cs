/*
 * Links one discipline id to one organization id, with the organization's name string, as a
 * serializable contract.
 */
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class DisciplineAssignedOrganizationsDto : BaseDto
    {
        [DataMember]
        public int DisciplineId { get; set; }
        [DataMember]
        public int OrganizationId { get; set; }
        [DataMember]
        public string Organization { get; set; }
    }
}
