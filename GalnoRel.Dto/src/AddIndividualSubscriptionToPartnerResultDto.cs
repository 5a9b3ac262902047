/*
 * Reports the outcome of adding an individual subscription to a partner: a success flag, a result
 * code, error text and the id of the invoice produced.
 */
using GalnoRel.Dto.Enums;
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class AddIndividualSubscriptionToPartnerResultDto
    {
        [DataMember]
        public bool Success { get; set; }

        [DataMember]
        public UserSubscriptionCreationResultCodes Result { get; set; }

        [DataMember]
        public string Error { get; set; }

        [DataMember]
        public int InvoiceId { get; set; }
    }
}
