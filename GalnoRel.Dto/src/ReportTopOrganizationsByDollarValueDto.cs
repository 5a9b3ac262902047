using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    /// <summary>
    /// Organizations with most purchases and how much
    /// </summary>
    [DataContract]
    public class ReportTopOrganizationsByDollarValueDto
    {
        /// <summary>
        /// The id of the organization
        /// </summary>
        [DataMember]
        public int OrganizationId { get; set; }

        /// <summary>
        /// The name of the organization
        /// </summary>
        [DataMember]
        public string Organizaiton { get; set; }

        /// <summary>
        /// The total amount of purchases
        /// </summary>
        [DataMember]
        public decimal Amount { get; set; }
    }
}
