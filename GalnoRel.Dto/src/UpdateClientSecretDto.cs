/*
 * Sets a new secret for a client id; both fields are required and must be non-blank.
 */
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;

namespace GalnoRel.Dto
{
    [DataContract]
    public class UpdateClientSecretDto
    {
        [DataMember, Required]
        public string Id { get; set; }

        [DataMember, Required]
        public string Secret { get; set; }
    }
}
