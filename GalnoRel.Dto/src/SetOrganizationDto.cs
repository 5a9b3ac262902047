/*
 * Carries an optional organization id, where null is a valid value.
 */
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class SetOrganizationDto
    {
        [DataMember]
        public int? OrganizationId { get; set; }
    }
}
