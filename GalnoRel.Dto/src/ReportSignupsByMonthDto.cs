using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    /// <summary>
    /// Total signups grouped by month
    /// </summary>
    [DataContract]
    public class ReportSignupsByMonthDto
    {
        /// <summary>
        /// THe month
        /// </summary>
        [DataMember]
        public string Month { get; set; }

        /// <summary>
        /// The total
        /// </summary>
        [DataMember]
        public int Count { get; set; }
    }
}
