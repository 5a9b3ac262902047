/*
 * Carries a user identity: id, user name, full name and language code, plus organization and
 * project ids that are null when absent.
 */
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class IdentityDto
    {
        [DataMember]
        public int Id { get; set; }

        [DataMember]
        public string UserName { get; set; }

        [DataMember]
        public int ? OrganizationId { get; set; }

        [DataMember]
        public string FullName { get; set; }

        [DataMember]
        public int? ProjectId { get; set; }

        [DataMember]
        public string LanguageCode { get; set; }
    }
}
