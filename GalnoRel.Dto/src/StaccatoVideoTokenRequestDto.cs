/*
 * Pairs a Secret string with the LessonId that a video token is requested for.
 */
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class StaccatoVideoTokenRequestDto
    {
        [DataMember]
        public string Secret { get; set; }

        [DataMember]
        public int LessonId { get; set; }
    }
}
