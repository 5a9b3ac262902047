/*
 * Extends CourseDto with admin tracking: optional start, due and estimated completion times, an
 * optional Importance and a Flagged bool.
 */
using GalnoRel.Dto.Enums;
using System;
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class CourseAdminDto : CourseDto
    {
        [DataMember]
        public DateTimeOffset? StartedOn { get; set; }
        [DataMember]
        public DateTimeOffset? DueDate { get; set; }
        [DataMember]
        public DateTimeOffset? EstCompletionDate { get; set; }
        /// <summary>
        /// Nullable, so a missing importance stays distinct from every enum value.
        /// </summary>
        [DataMember]
        public Importance? Importance { get; set; }
        [DataMember]
        public bool Flagged { get; set; }
    }
}
