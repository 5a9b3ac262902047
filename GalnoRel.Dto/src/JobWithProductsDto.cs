/*
 * Extends the job contract with its product-version links.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class JobWithProductsDto : JobDto
    {
        [DataMember]
        public IEnumerable<JobProductDto> Products { get; set; }
    }
}
