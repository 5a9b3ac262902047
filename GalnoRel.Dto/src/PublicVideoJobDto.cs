/*
 * Link row between a public video and a job, each given as an id plus display text.
 */
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class PublicVideoJobDto
    {
        [DataMember]
        public int PublicVideoId { get; set; }

        [DataMember]
        public string PublicVideo { get; set; }

        [DataMember]
        public int JobId { get; set; }

        [DataMember]
        public string Job { get; set; }
    }
}
