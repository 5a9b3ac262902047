using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    // These options keep track of whether or not a resource (e.g. lesson) is available for sharing with a *different* organization...
    // Otherwise, content gets shared throughout the organization, and if a student completes the lesson, it shows as completed in their progression
    public class OrganizationContentOptionsDto
    {
        [DataMember]
        public bool GalnoRelContent
        {
            get;
            set;
        }

        [DataMember]
        public bool BluebeamContent
        {
            get;
            set;
        }
    }
}
