/*
 * Holds account details in the shape of a Dynamics record: name, website, two postal addresses,
 * phone numbers, three email slots, and figures for revenue, credit limit, open deals and aging.
 * Members typed as object have no fixed type in the contract, so callers must test the runtime
 * type before using them. Nullable numbers and dates show an absent value as null.
 */
using System;
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class DynamicsContactDetailsDto
    {
        [DataMember]
        public DateTime? NewRenewalDate { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public long? OpenDeals { get; set; }

        /// <summary>
        /// Not nullable, so a missing value arrives as DateTime.MinValue. It also carries no
        /// offset, unlike the DateTimeOffset fields used elsewhere.
        /// </summary>
        [DataMember]
        public DateTime ModifiedOn { get; set; }

        [DataMember]
        public string NewGalnorelUrl { get; set; }

        [DataMember]
        public string Address1State { get; set; }

        [DataMember]
        public long? OpenRevenue { get; set; }

        [DataMember]
        public string Address1Country { get; set; }

        [DataMember]
        public decimal? Creditlimit { get; set; }

        /// <summary>
        /// Not nullable, so an absent id arrives as Guid.Empty.
        /// </summary>
        [DataMember]
        public Guid AccountId { get; set; }

        [DataMember]
        public string Address1City { get; set; }

        /// <summary>
        /// Typed as object, like the other county, post office box, extra email, description and
        /// ticker fields, so the contract does not fix what these members hold.
        /// </summary>
        [DataMember]
        public object Address1County { get; set; }

        [DataMember]
        public string Telephone3 { get; set; }

        [DataMember]
        public string Address2Line1 { get; set; }

        [DataMember]
        public object Telephone2 { get; set; }

        [DataMember]
        public string Address2City { get; set; }

        [DataMember]
        public string Address2PostalCode { get; set; }

        [DataMember]
        public string Address2Line3 { get; set; }

        /// <summary>
        /// Aging30, Aging60 and Aging90 are separate nullable amounts, so each can be absent on its
        /// own.
        /// </summary>
        [DataMember]
        public decimal? Aging30 { get; set; }

        [DataMember]
        public object EmailAddress3 { get; set; }

        [DataMember]
        public string WebsiteUrl { get; set; }

        [DataMember]
        public decimal? Revenue { get; set; }

        [DataMember]
        public object Description { get; set; }

        [DataMember]
        public object TickerSymbol { get; set; }

        [DataMember]
        public object Address2PostOfficeBox { get; set; }

        [DataMember]
        public decimal? Aging60 { get; set; }

        [DataMember]
        public string Telephone1 { get; set; }

        [DataMember]
        public object Address1PostOfficeBox { get; set; }

        [DataMember]
        public string Address2Country { get; set; }

        [DataMember]
        public string Address1Line2 { get; set; }

        [DataMember]
        public string Address1PostalCode { get; set; }

        [DataMember]
        public string Fax { get; set; }

        [DataMember]
        public long? NumberofEmployees { get; set; }

        [DataMember]
        public decimal? Aging90 { get; set; }

        [DataMember]
        public object EmailAddress2 { get; set; }

        [DataMember]
        public string Address2Line2 { get; set; }

        [DataMember]
        public string Address1Line1 { get; set; }

        [DataMember]
        public object Address2County { get; set; }

        [DataMember]
        public string Sic { get; set; }

        [DataMember]
        public object Address1Line3 { get; set; }

        [DataMember]
        public string EmailAddress1 { get; set; }

        [DataMember]
        public string Address2State { get; set; }
    }
}
