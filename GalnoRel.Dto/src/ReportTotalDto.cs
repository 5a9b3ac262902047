using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    /// <summary>
    /// Total number of logged activities
    /// </summary>
    [DataContract]
    public class ReportTotalDto
    {
        /// <summary>
        /// Total number of logged activities
        /// </summary>
        [DataMember]
        public long Total { get; set; }
    }
}
