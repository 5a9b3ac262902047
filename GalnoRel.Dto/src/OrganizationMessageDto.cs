/*
 * Carries a message for an organization that applies within a time window, with its id from
 * BaseDtoWithId.
 */
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class OrganizationMessageDto : BaseDtoWithId
    {
        [DataMember]
        public int OrganizationId
        {
            get;
            set;
        }

        [DataMember]
        public string Organization
        {
            get;
            set;
        }

        [DataMember]
        [Required]
        public string Message
        {
            get;
            set;
        }

        [DataMember]
        public System.DateTimeOffset StartOn
        {
            get;
            set;
        }

        /// <summary>
        /// EndOn is nullable while StartOn is not, so a message always has a start but may have no
        /// end.
        /// </summary>
        [DataMember]
        public System.DateTimeOffset? EndOn
        {
            get;
            set;
        }
    }
}
