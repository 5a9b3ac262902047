/*
 * Gives a payment provider id with the PaymentProviderImplementationDto items to apply to that
 * provider.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class UpdatePaymentProviderImplementationsDto
    {
        [DataMember]
        public int ProviderId { get; set; }
        [DataMember]
        public IEnumerable<PaymentProviderImplementationDto> Implementations { get; set; }
    }
}
