using System;
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    /// <summary>
    /// Reports on the amount of time saved by watching a video / viewing the documentation vs performing a task. 
    /// </summary>
    [DataContract]
    public class TimeSavedAcrossOrganizationResultDto
    {
        /// <summary>
        /// The estimated amount of time saved 
        /// </summary>
        [DataMember]
        public double Time { get; set; }

        /// <summary>
        /// The start of the date range
        /// </summary>
        [DataMember]
        public DateTimeOffset StartDate { get; set; }

        /// <summary>
        /// The end of the date range
        /// </summary>
        [DataMember]
        public DateTimeOffset EndDate { get; set; }
    }
}
