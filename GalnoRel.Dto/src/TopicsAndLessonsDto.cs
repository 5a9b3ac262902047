/*
 * Short content entry with an Expanded flag and a list of LessonWithUserInfoDto items.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class TopicsAndLessonsDto : ShortContentDto
    {
        [DataMember]
        public bool Expanded { get; set; }

        [DataMember]
        public IEnumerable<LessonWithUserInfoDto> Lessons { get; set; }
    }
}
