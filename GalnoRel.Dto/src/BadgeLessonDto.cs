/*
 * Minimal lesson summary for badges: an int id, a name and an int Length.
 */
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class BadgeLessonDto
    {
        [DataMember]
        public int Id { get; set; }
        [DataMember]
        public string Name { get; set; }
        [DataMember]
        public int Length { get; set; }
    }
}
