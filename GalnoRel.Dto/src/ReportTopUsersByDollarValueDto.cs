using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    /// <summary>
    /// Updates with the most purchases and how much
    /// </summary>
    [DataContract]
    public class ReportTopUsersByDollarValueDto
    {
        /// <summary>
        /// The id of the user
        /// </summary>
        [DataMember]
        public int UserId { get; set; }

        /// <summary>
        /// The name of the user
        /// </summary>
        [DataMember]
        public string User { get; set; }

        /// <summary>
        /// The total number of deals made
        /// </summary>
        [DataMember]
        public long TotalDeals { get; set; }

        /// <summary>
        /// The total amount spent
        /// </summary>
        [DataMember]
        public decimal Amount { get; set; }
    }
}
