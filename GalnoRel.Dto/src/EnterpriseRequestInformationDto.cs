/*
 * Holds contact and organization details for a request, checked through DataAnnotations. Five text
 * fields are Required with length caps, PhoneNumber is Required without a cap, and PartnerId,
 * OrganizationSize and Message are optional.
 */
using GalnoRel.Dto.Enums;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;

namespace GalnoRel.Dto
{
    [DataContract]
    public class EnterpriseRequestInformationDto
    {
        [DataMember]
        public int? PartnerId { get; set; }

        [DataMember]
        public OrganizationSizes? OrganizationSize { get; set; }

        [DataMember]
        [Required]
        [StringLength(255)]
        public string OrganizationName { get; set; }

        [DataMember]
        [Required]
        [StringLength(450)]
        public string EmailAddress { get; set; }

        [DataMember]
        [Required]
        [StringLength(50)]
        public string FirstName { get; set; }

        [DataMember]
        [Required]
        [StringLength(50)]
        public string LastName { get; set; }

        /// <summary>
        /// Minimum and maximum are both 2, so only two-character values pass. A null value passes
        /// StringLength but is rejected by Required.
        /// </summary>
        [DataMember]
        [Required]
        [StringLength(2, MinimumLength = 2)]
        public string Country { get; set; }

        [DataMember]
        [Required]
        public string PhoneNumber { get; set; }

        [DataMember]
        public string Message { get; set; }
    }
}
