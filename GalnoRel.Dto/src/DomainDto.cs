/*
 * Carries one domain record as a data contract. Each property declared here is a DataMember and is
 * serialized. The id comes from BaseDtoWithId, and the class is declared IUpdatable alongside its
 * CreatedOn and UpdatedOn timestamps. DataAnnotations limit only Name and PortalUrl.
 */
using System;
using System.Runtime.Serialization;
using GalnoRel.Dto.Interfaces;
using System.ComponentModel.DataAnnotations;

namespace GalnoRel.Dto
{
    [DataContract]
    public class DomainDto : BaseDtoWithId, IUpdatable
    {
        /// <summary>
        /// Required rejects null, empty and whitespace-only names, and StringLength caps the name
        /// at 100 characters.
        /// </summary>
        [DataMember]
        [StringLength(100)]
        [Required]
        public string Name
        {
            get;
            set;
        }

        [DataMember]
        public bool Active
        {
            get;
            set;
        }

        [DataMember]
        public DateTimeOffset CreatedOn
        {
            get;
            set;
        }

        [DataMember]
        public DateTimeOffset UpdatedOn
        {
            get;
            set;
        }

        [DataMember]
        public string Description
        {
            get;
            set;
        }

        [DataMember]
        public int OrganizationId
        {
            get;
            set;
        }

        /// <summary>
        /// AllowEmptyStrings lets an empty string pass, so Required fails only on null.
        /// StringLength fails anything longer than 255 characters.
        /// </summary>
        [DataMember]
        [StringLength(255)]
        [Required(AllowEmptyStrings = true)]
        public string PortalUrl
        {
            get;
            set;
        }

        [DataMember]
        public bool ShowRequestAccess
        {
            get;
            set;
        }

        [DataMember]
        public bool LimitLoginsToOrganizationUsers
        {
            get;
            set;
        }

        [DataMember]
        public bool AllowSignUp
        {
            get;
            set;
        }

        [DataMember]
        public bool SignUpOnlyLinkedEmailDomains
        {
            get;
            set;
        }

        [DataMember]
        public bool AutomaticallyAssignEntitlementsAsNecessary
        {
            get;
            set;
        }

        [DataMember]
        public string Site
        {
            get;
            set;
        }

        /// <summary>
        /// The initializer sets 1 when the object is created with new, so a sender that never
        /// assigns SiteId sends 1.
        /// </summary>
        [DataMember]
        public int SiteId { get; set; } = 1;
    }
}
