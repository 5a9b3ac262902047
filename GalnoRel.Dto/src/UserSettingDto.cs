/*
 * Holds one settings string per user and client id; this type does not fix the string's format.
 */
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class UserSettingDto : BaseDto
    {
        // User
        [DataMember]
        public int UserId { get; set; }

        [DataMember]
        public string ClientId { get; set; }

        [DataMember]
        public string Settings { get; set; }
    }
}
