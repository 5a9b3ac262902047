/*
 * Carries an optional project id, where null is a valid value.
 */
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class SetProjectDto
    {
        [DataMember]
        public int? ProjectId { get; set; }
    }
}
