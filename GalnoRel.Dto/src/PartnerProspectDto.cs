/*
 * Describes one sales prospect for a partner, with deal size and close probability. ProspectId,
 * the estimated close date and both person references are nullable, so each may be absent.
 */
using System;
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class PartnerProspectDto
    {
        [DataMember]
        public int PartnerId { get; set; }
        [DataMember]
        public int? ProspectId { get; set; }
        [DataMember]
        public string ProspectName { get; set; }
        [DataMember]
        public DateTimeOffset? EstClosedDate { get; set; }
        /// <summary>
        /// KeyContact and SalesRep hold integer ids, not names.
        /// </summary>
        [DataMember]
        public int? KeyContact { get; set; }
        [DataMember]
        public int? SalesRep { get; set; }
        [DataMember]
        public bool ExistingCustomer { get; set; }
        [DataMember]
        public decimal DealSize { get; set; }
        /// <summary>
        /// CloseProbability is a float with no range attribute, while DealSize uses decimal.
        /// </summary>
        [DataMember]
        public float CloseProbability { get; set; }
    }
}
