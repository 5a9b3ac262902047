/*
 * Sends the header lessons of one play list; each entry also holds its own PlayListId.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class UpdatePlayListHeaderLessonsDto
    {
        [DataMember]
        public int PlayListId { get; set; }
        [DataMember]
        public IEnumerable<PlayListHeaderLessonDto> HeaderLessons { get; set; }
    }
}
