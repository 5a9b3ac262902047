/*
 * Request to set one user's availability flag to true or false.
 */
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class UserUpdateAvailabilityDto
    {
        [DataMember]
        public int UserId { get; set; }

        [DataMember]
        public bool Available { get; set; }
    }
}
