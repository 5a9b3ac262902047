/*
 * Links a user to a play list; UserId is nullable, so the user part may be absent.
 */
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class PlayListUserDto
    {
        [DataMember]
        public int PlayListId { get; set; }
        [DataMember]
        public int? UserId { get; set; }
        [DataMember]
        public string User { get; set; }
    }
}
