/*
 * Sends the project roles of one organization, each with its products.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class UpdateOrganizationRolesDto
    {
        [DataMember]
        public int OrganizationId { get; set; }
        [DataMember]
        public IEnumerable<OrganizationProjectRoleWithProductsDto> Roles { get; set; }
        /// <summary>
        /// UpdateProducts is true for any instance built with new unless it is set false.
        /// </summary>
        [DataMember]
        public bool UpdateProducts { get; set; } = true;
    }
}
