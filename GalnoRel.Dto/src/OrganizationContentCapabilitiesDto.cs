using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class OrganizationContentCapabilitiesDto
    {
        [DataMember]
        public bool CanCreateCustomResources { get; set; }
        [DataMember]
        public bool CanCreateVideoLessons { get; set; }
        // True if the organization can make any content shared... if not, should not be able to make content sharable
        [DataMember]
        public bool CanShare { get; set; }
    }
}
