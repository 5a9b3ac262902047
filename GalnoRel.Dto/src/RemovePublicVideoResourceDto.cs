/*
 * Request naming a public video and one resource by id, unlike the add request, which carries a
 * whole ResourceDto.
 */
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class RemovePublicVideoResourceDto
    {
        [DataMember]
        public int PublicVideoId { get; set; }

        [DataMember]
        public int ResourceId { get; set; }
    }
}
