/*
 * Names a resource by ResourceId and its parent by ParentId.
 */
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class RemoveResourceDto
    {
        [DataMember]
        public int ParentId { get; set; }

        [DataMember]
        public int ResourceId { get; set; }
    }
}
