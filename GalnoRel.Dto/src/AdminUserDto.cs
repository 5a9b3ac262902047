/*
 * Extends UserDto with a nullable tax-exemption reason, where null means no reason was set.
 */
using GalnoRel.Dto.Enums;
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class AdminUserDto : UserDto
    {
        [DataMember]
        public TaxExemptionReasons? TaxExemptionReason { get; set; }
    }
}
