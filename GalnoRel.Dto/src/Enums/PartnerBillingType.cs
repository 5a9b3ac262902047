/*
 * Billing parties for partner arrangements, numbered 1 to 3, so 0 matches none.
 */
using System.Runtime.Serialization;

namespace GalnoRel.Dto.Enums
{
    [DataContract]
    public enum PartnerBillingType
    {
        [EnumMember]Partner = 1,
        [EnumMember]Organization = 2,
        [EnumMember]Individual = 3,
    }
}
