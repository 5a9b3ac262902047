using System.Runtime.Serialization;

namespace GalnoRel.Dto.Enums
{
    /// <summary>
    /// The different types of payments recognized by the system.  Credits reduce the balance of the payment toward an invoice.  Refunds do the opposite and increase the balance.
    /// </summary>
    [DataContract]
    public enum PaymentTypes
    {
        [EnumMember]Payment = 1,
        [EnumMember]Credit = 2,
        [EnumMember]Refund = 3
    }
}
