/*
 * Links one user to a named group inside one organization, carrying a display name next to each
 * id.
 */
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class OrganizationUserGroupDto
    {
        [DataMember]
        public int UserId { get; set; }
        [DataMember]
        public string User { get; set; }
        [DataMember]
        public int OrganizationId { get; set; }
        [DataMember]
        public string Organization { get; set; }
        /// <summary>
        /// Required and StringLength(128) make data-annotation validation reject a null or empty
        /// group name, or one longer than 128 characters.
        /// </summary>
        [DataMember]
        [StringLength(128)]
        [Required]
        public string Group { get; set; }
    }
}
