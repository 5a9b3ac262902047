/*
 * Extends the shared AddressBaseDto fields with an organization id and an Organization string,
 * both serialized.
 */
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class OrganizationAddressDto : AddressBaseDto
    {
        [DataMember]
        public int OrganizationId
        {
            get;
            set;
        }

        [DataMember]
        public string Organization
        {
            get;
            set;
        }
    }
}
