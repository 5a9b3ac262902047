/*
 * Serializable outcome made of a success flag and a reason string.
 */
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class UAResponseDto
    {
        /// <summary>
        /// DataMember without a Name keeps the member name, so these serialize as lowercase result
        /// and reason.
        /// </summary>
        [DataMember]
        public bool result { get; set; }
        [DataMember]
        public string reason { get; set; }
    }
}
