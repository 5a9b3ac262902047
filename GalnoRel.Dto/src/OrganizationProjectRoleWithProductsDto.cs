/*
 * Adds a sequence of product entries to the project role fields it inherits.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class OrganizationProjectRoleWithProductsDto : OrganizationProjectRoleDto
    {
        [DataMember]
        public IEnumerable<OrganizationProjectRoleProductDto> Products { get; set; }
    }
}
