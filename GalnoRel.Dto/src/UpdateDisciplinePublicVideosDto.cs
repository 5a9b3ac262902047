/*
 * Update payload pairing a discipline id with a sequence of public video entries.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class UpdateDisciplinePublicVideosDto
    {
        [DataMember]
        public int DisciplineId { get; set; }

        [DataMember]
        public IEnumerable<PublicVideoDisciplineDto> PublicVideos { get; set; }
    }
}
