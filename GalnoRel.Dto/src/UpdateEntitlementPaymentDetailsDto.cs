/*
 * Points one entitlement at a payment credentials record. Unlike in EntitlementDto, this
 * credentials id is not nullable.
 */
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class UpdateEntitlementPaymentDetailsDto
    {
        [DataMember]
        public int EntitlementId { get; set; }
        [DataMember]
        public int PaymentCredentialsId { get; set; }
    }
}
