/*
 * A reduced resource shape with only file name, name, type and location beyond what BaseDtoWithId
 * carries.
 */
using System.Runtime.Serialization;
using GalnoRel.Dto.Enums;

namespace GalnoRel.Dto
{
    [DataContract]
    public class ResourceDisplayDto : BaseDtoWithId
    {
        [DataMember]
        public string FileName { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public ResourceTypes Type { get; set; }

        [DataMember]
        public ResourceLocations Location { get; set; }
    }
}
