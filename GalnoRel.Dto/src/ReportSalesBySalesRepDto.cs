using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    /// <summary>
    /// Sales by sales representative
    /// </summary>
    [DataContract]
    public class ReportSalesBySalesRepDto
    {
        /// <summary>
        /// The id of the sales rep
        /// </summary>
        [DataMember]
        public int? SalesRepId { get; set; }

        /// <summary>
        /// The name of the sales rep
        /// </summary>
        [DataMember]
        public string SalesRep { get; set; }

        /// <summary>
        /// The id of the organization for the sales
        /// </summary>
        [DataMember]
        public int OrganizationId { get; set; }

        /// <summary>
        /// The name of the organization for the sales
        /// </summary>
        [DataMember]
        public string OrganizationName { get; set; }

        /// <summary>
        /// The total amount for all sales
        /// </summary>
        [DataMember]
        public decimal Total { get; set; }
    }
}
