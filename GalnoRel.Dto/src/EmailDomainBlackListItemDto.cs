/*
 * One blacklist entry: a domain with separate flags for blocking registration and for blocking
 * purchase.
 */
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;

namespace GalnoRel.Dto
{
    [DataContract]
    public class EmailDomainBlackListItemDto
    {
        /// <summary>
        /// Must be non-blank and at most 255 characters.
        /// </summary>
        [DataMember, Required, StringLength(255)]
        public string Domain { get; set; }

        [DataMember]
        public bool BlockEmailDomainRegistration { get; set; }

        [DataMember]
        public bool BlockPurchase { get; set; }
    }
}
