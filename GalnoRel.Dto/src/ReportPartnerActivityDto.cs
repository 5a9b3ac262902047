using GalnoRel.Dto.Enums;
using System;
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    /// <summary>
    /// Partners and their activity on the platform. Partners are people on the vendor's staff whose relationship 
    /// to a vendor typically involves the sales process.
    /// </summary>
    [DataContract]
    public class ReportPartnerActivityDto
    {
        /// <summary>
        /// The id of the partner
        /// </summary>
        [DataMember]
        public int PartnerId { get; set; }

        /// <summary>
        /// The name of the partner
        /// </summary>
        [DataMember]
        public string PartnerName { get; set; }

        /// <summary>
        /// To whom the partner had activity 
        /// </summary>
        [DataMember]
        public ContactTypes ToContactType { get; set; }

        /// <summary>
        /// The id of the to whom the partner viewed
        /// </summary>
        [DataMember]
        public int ToContactId { get; set; }

        /// <summary>
        /// To whom the partner viewed
        /// </summary>
        [DataMember]
        public string ToContactName { get; set; }

        /// <summary>
        /// The date of the activity
        /// </summary>
        [DataMember]
        public DateTimeOffset Date { get; set; }
    }
}
