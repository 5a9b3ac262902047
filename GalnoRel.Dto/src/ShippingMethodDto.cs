/*
 * Describes a shipping method with a required name, an optional account number and a provider.
 */
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using GalnoRel.Dto.Enums;

namespace GalnoRel.Dto
{
    [DataContract]
    public class ShippingMethodDto : BaseDtoWithId
    {
        /// <summary>
        /// Required rejects null, empty and whitespace-only names by default, and StringLength caps
        /// the name at 150 characters.
        /// </summary>
        [DataMember]
        [StringLength(150)]
        [Required]
        public string Name { get; set; }
        [DataMember]
        [StringLength(150)]
        public string AccountNo { get; set; }
        [DataMember]
        public ShippingProviders Provider { get; set; }
    }
}
