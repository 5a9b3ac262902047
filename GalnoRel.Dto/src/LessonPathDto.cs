/*
 * Badge lesson entry plus a flag for whether it was earned.
 */
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class LessonPathDto : BadgeLessonDto
    {
        [DataMember]
        public bool Earned { get; set; }
    }
}
