/*
 * Records one medallion earned by one user, with ids, their name strings, the earn time with
 * offset and an optional display image.
 */
using System;
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class MedallionUserEarnedDto : BaseDtoWithId
    {
        [DataMember]
        public int MedallionId { get; set; }
        [DataMember]
        public string Medallion { get; set; }
        [DataMember]
        public int UserId { get; set; }
        [DataMember]
        public string User { get; set; }
        [DataMember]
        public DateTimeOffset EarnedOn { get; set; }
        /// <summary>
        /// Nullable image id kept alongside the image contract itself.
        /// </summary>
        [DataMember]
        public int? DisplayImageId { get; set; }
        [DataMember]
        public ResourceDto DisplayImage { get; set; }
    }
}
