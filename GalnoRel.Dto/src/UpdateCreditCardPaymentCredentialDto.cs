/*
 * Carries changes to a credit card payment credential: its id, the expiry month and year, the card
 * number, CVV2, the name on the card and a billing address id.
 */
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class UpdateCreditCardPaymentCredentialDto
    {
        [DataMember]
        public int Id { get; set; }
        [DataMember]
        public int ExpiryMonth { get; set; }
        [DataMember]
        public int ExpiryYear { get; set; }
        [DataMember]
        public string CardNumber { get; set; }
        /// <summary>
        /// Required rejects null, empty or whitespace values, while the int fields beside it always
        /// hold a value, 0 by default.
        /// </summary>
        [DataMember]
        [Required]
        public string CVV2 { get; set; }
        [DataMember]
        [Required]
        public string NameOnCard { get; set; }
        [DataMember]
        public int BillingAddressId { get; set; }
    }
}
