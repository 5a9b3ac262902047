/*
 * Returns the video token result as a single Url string.
 */
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class StaccatoVideoTokenResponseDto
    {
        [DataMember]
        public string Url { get; set; }
    }
}
