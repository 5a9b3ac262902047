/*
 * Pairs a blog id with a sequence of BlogRoleDto entries in one data contract.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class UpdateBlogRolesDto
    {
        [DataMember]
        public int BlogId { get; set; }

        [DataMember]
        public IEnumerable<BlogRoleDto> Roles { get; set; }
    }
}
