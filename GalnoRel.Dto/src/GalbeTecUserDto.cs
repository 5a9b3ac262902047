/*
 * User profile payload whose data-annotation limits cap each string field; email and both names
 * are required, the other fields are optional, and OrganizationId may be absent.
 */
using System;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;

namespace GalnoRel.Dto
{
    [DataContract]
    public class GalbeTecUserDto
    {
        /// <summary>
        /// Required fails on null, empty or whitespace-only text by default; the length cap is 255.
        /// </summary>
        [DataMember, Required]
        [StringLength(255)]
        public string EmailAddress { get; set; }

        [DataMember, Required]
        [StringLength(50)]
        public string FirstName { get; set; }

        [DataMember, Required]
        [StringLength(50)]
        public string LastName { get; set; }

        [DataMember]
        [StringLength(20)]
        public string PhoneNumber { get; set; }

        [DataMember]
        [StringLength(50)]
        public string Division { get; set; }

        [DataMember]
        [StringLength(50)]
        public string Group { get; set; }

        [DataMember]
        [StringLength(50)]
        public string Level { get; set; }

        [DataMember]
        [StringLength(50)]
        public string Title { get; set; }

        [DataMember]
        [StringLength(50)]
        public string Goal { get; set; }

        /// <summary>
        /// Only a maximum of two characters is enforced, so an empty or one-letter value still
        /// passes this check.
        /// </summary>
        [DataMember]
        [StringLength(2, ErrorMessage = "Language code must be 2 characters")]
        public string Country { get; set; }

        [DataMember]
        [StringLength(50)]
        public string Location { get; set; }

        /// <summary>
        /// Nullable, so a user can be sent without an organization.
        /// </summary>
        [DataMember]
        public Guid? OrganizationId { get; set; }
    }
}
