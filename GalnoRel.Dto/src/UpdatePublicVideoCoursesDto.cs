/*
 * Carries a public video id and a sequence of course link rows, each of which also holds its own
 * PublicVideoId.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class UpdatePublicVideoCoursesDto
    {
        [DataMember]
        public int PublicVideoId { get; set; }

        [DataMember]
        public IEnumerable<PublicVideoCourseDto> Courses { get; set; }
    }
}
