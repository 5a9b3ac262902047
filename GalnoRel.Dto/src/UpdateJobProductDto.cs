/*
 * Update payload pairing a job id with its product-version links.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class UpdateJobProductDto
    {
        [DataMember]
        public int JobId { get; set; }

        [DataMember]
        public IEnumerable<JobProductDto> Products { get; set; }
    }
}
