/*
 * Asks for rights to a set of lessons named only by their ids.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class RequestLessonRightsDto
    {
        [DataMember]
        public IEnumerable<int> LessonIds { get; set; }
    }
}
