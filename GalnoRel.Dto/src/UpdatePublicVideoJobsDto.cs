/*
 * Carries a public video id and a sequence of job link rows, each of which also holds its own
 * PublicVideoId.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class UpdatePublicVideoJobsDto
    {
        [DataMember]
        public int PublicVideoId { get; set; }

        [DataMember]
        public IEnumerable<PublicVideoJobDto> Jobs { get; set; }
    }
}
