/*
 * Update payload pairing a job id with a sequence of organization assignments.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class UpdateJobOrganizationsDto
    {
        [DataMember]
        public int JobId { get; set; }

        [DataMember]
        public IEnumerable<JobAssignedOrganizationsDto> Organizations { get; set; }
    }
}
