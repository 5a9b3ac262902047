/*
 * Invite request for a user of an organization and portal, with contact and profile fields, a
 * send-email flag, a personal login, a title and a SKU.
 */
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;

namespace GalnoRel.Dto
{
    [DataContract]
    public class InviteUserDto
    {
        [DataMember]
        public int OrganizationId { get; set; }

        [DataMember]
        public int PortalId { get; set; }

        /// <summary>
        /// Only the first name, last name and email carry Required, which rejects null, empty or
        /// whitespace; no length limits are set on any field here.
        /// </summary>
        [DataMember, Required]
        public string FirstName { get; set; }

        [DataMember, Required]
        public string LastName { get; set; }

        [DataMember, Required]
        public string EmailAddress { get; set; }

        [DataMember]
        public string PhoneNumber { get; set; }

        [DataMember]
        public string PhoneExt { get; set; }

        [DataMember]
        public string Division { get; set; }

        [DataMember]
        public string Location { get; set; }

        [DataMember]
        public string Country { get; set; }

        [DataMember]
        public string Group { get; set; }

        [DataMember]
        public string Goal { get; set; }

        [DataMember]
        public bool SendEmail { get; set; }

        [DataMember]
        public string PersonalLogin { get; set; }

        [DataMember]
        public string Title { get; set; }

        [DataMember]
        public string SKU { get; set; }
    }
}
