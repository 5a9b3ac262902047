/*
 * One dated point of a path's history; the remaining count is nullable and may be absent.
 */
using System;
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class LearningPathHistoryDto
    {
        [DataMember]
        public DateTimeOffset Date { get; set; }
        [DataMember]
        public int? Remaining { get; set; }
    }
}
