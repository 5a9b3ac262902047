/*
 * Topic view extended with admin scheduling data: start, due and estimated completion dates, plus
 * a flag.
 */
using System;
using System.Runtime.Serialization;
using GalnoRel.Dto.Enums;

namespace GalnoRel.Dto
{
    [DataContract]
    public class TopicAdminDto : TopicDto
    {
        [DataMember]
        public DateTimeOffset? StartedOn { get; set; }

        [DataMember]
        public DateTimeOffset? DueDate { get; set; }

        [DataMember]
        public DateTimeOffset? EstCompletionDate { get; set; }

        /// <summary>
        /// Nullable, so importance may be left unset.
        /// </summary>
        [DataMember]
        public Importance? Importance { get; set; }

        [DataMember]
        public bool Flagged { get; set; }
    }
}
