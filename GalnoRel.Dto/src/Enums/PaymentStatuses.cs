using System.Runtime.Serialization;

namespace GalnoRel.Dto.Enums
{
    /// <summary>
    /// The possible statuses of a payment
    /// </summary>
    [DataContract]
    public enum PaymentStatuses
    {
        [EnumMember] Pending = 1,
        [EnumMember] Settled = 2,
        [EnumMember] Voided = 3
    }
}
