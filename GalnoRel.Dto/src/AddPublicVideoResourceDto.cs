/*
 * Pairs a public video id with a whole ResourceDto rather than a resource id.
 */
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class AddPublicVideoResourceDto
    {
        [DataMember]
        public int PublicVideoId { get; set; }

        [DataMember]
        public ResourceDto Resource { get; set; }
    }
}
