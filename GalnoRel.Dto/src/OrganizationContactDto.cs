/*
 * Links one contact to one organization, carrying each side both as an integer id and as text. All
 * four properties are DataMembers.
 */
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class OrganizationContactDto
    {
        [DataMember]
        public string Contact
        {
            get;
            set;
        }

        [DataMember]
        public int ContactId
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

        [DataMember]
        public int OrganizationId
        {
            get;
            set;
        }
    }
}
