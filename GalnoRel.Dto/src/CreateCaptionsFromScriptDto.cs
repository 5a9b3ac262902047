/*
 * Request naming a lesson and a video by id; both are plain ints that default to zero.
 */
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class CreateCaptionsFromScriptDto
    {
        [DataMember]
        public int LessonId { get; set; }

        [DataMember]
        public int VideoId { get; set; }
    }
}
