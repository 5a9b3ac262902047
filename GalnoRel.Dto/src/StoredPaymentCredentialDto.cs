/*
 * Describes a stored payment credential: its payment method, an optional organization and user
 * (each as an id plus a name), a processor reference, a card holder name, a masked identifier, an
 * optional expiry, a billing address and a deleted flag.
 */
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class StoredPaymentCredentialDto : BaseDtoWithId
    {
        [DataMember]
        public int PaymentMethodId { get; set; }
        [DataMember]
        public string PaymentMethod { get; set; }
        [DataMember]
        public int? OrganizationId { get; set; }
        [DataMember]
        public string Organization { get; set; }
        [DataMember]
        public int? UserId { get; set; }
        [DataMember]
        public string User { get; set; }
        /// <summary>
        /// AllowEmptyStrings = true lets an empty string pass while null still fails, and
        /// StringLength limits the value to 100 characters.
        /// </summary>
        [DataMember]
        [Required(AllowEmptyStrings = true)]
        [StringLength(100)]
        public string ProcessorReferenceNumber { get; set; }
        [DataMember]
        [StringLength(150)]
        [Required(AllowEmptyStrings = true)]
        public string CardHolderName { get; set; }
        /// <summary>
        /// The same rule applies here: an empty string passes, null fails, and at most 24
        /// characters are allowed.
        /// </summary>
        [DataMember]
        [StringLength(24)]
        [Required(AllowEmptyStrings = true)]
        public string MaskedIdentifier { get; set; }
        /// <summary>
        /// Year and month are both nullable, so a credential may carry no expiry at all.
        /// </summary>
        [DataMember]
        public int? ExpiryYear { get; set; }
        [DataMember]
        public int? ExpiryMonth { get; set; }
        [DataMember]
        public int BillingAddressId { get; set; }
        [DataMember]
        public bool Deleted { get; set; }
    }
}
