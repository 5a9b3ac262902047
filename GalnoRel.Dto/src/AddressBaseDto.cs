using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    /// <summary>
    /// Provices a mutable address object for a user or organization
    /// </summary>
    [DataContract]
    public class AddressBaseDto : BaseDtoWithId
    {
        /// <summary>
        /// True this address is the default
        /// </summary>
        [DataMember]
        public bool Default { get; set; }

        /// <summary>
        /// True this address is the billing address
        /// </summary>
        [DataMember]
        public bool Billing { get; set; }

        /// <summary>
        /// True this address is the shipping address
        /// </summary>
        [DataMember]
        public bool Shipping { get; set; }

        /// <summary>
        /// The address street
        /// </summary>
        [DataMember]
        [StringLength(150), Required]
        public string Street1 { get; set; }

        /// <summary>
        /// The address street
        /// </summary>
        [DataMember]
        [StringLength(150)]
        public string Street2 { get; set; }
        /// <summary>
        /// The address city
        /// </summary>
        [DataMember]
        [StringLength(100), Required]
        public string City { get; set; }

        /// <summary>
        /// The address state
        /// </summary>
        [DataMember]
        [StringLength(3)]
        public string State { get; set; }

        /// <summary>
        /// The postal code
        /// </summary>
        [DataMember]
        [StringLength(15)]
        public string PostalCode { get; set; }

        /// <summary>
        /// The country code
        /// </summary>
        [DataMember]
        [StringLength(2), Required]
        public string Country { get; set; }
    }
}
