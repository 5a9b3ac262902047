/*
 * Sends email templates for an optional organization; the id property is spelled Organizationid
 * and is serialized under that exact name.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class UpdateEmailTemplateDto
    {
        [DataMember]
        public int? Organizationid { get; set; }

        [DataMember]
        public IEnumerable<OrganizationEmailTemplateDto> Templates { get; set; }
    }
}
