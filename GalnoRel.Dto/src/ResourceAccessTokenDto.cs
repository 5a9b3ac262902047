/*
 * Holds a single Token string, plus whatever BaseDto adds.
 */
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class ResourceAccessTokenDto : BaseDto
    {
        [DataMember]
        public string Token { get; set; }
    }
}
