/*
 * Extends QuestionDto with a lesson, a product and a version, each given as a plain string rather
 * than an id.
 */
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class QuestionWithProductAndLessonDto : QuestionDto
    {
        [DataMember]
        public string Lesson { get; set; }
        [DataMember]
        public string Product { get; set; }
        [DataMember]
        public string Version { get; set; }
    }
}
