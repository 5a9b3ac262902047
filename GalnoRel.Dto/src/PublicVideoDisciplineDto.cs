/*
 * Link row between a public video and a discipline, each given as an id plus display text.
 */
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class PublicVideoDisciplineDto
    {
        [DataMember]
        public int PublicVideoId { get; set; }

        [DataMember]
        public string PublicVideo { get; set; }

        [DataMember]
        public int DisciplineId { get; set; }

        [DataMember]
        public string Discipline { get; set; }
    }
}
