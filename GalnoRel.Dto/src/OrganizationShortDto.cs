/*
 * Carries only an organization's nullable billing type, for serialization.
 */
using GalnoRel.Dto.Enums;
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class OrganizationShortDto
    {
        [DataMember]
        public PartnerBillingType? BillingType { get; set; }
    }
}
