using System;
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    /// <summary>
    /// Users and the details about their entitlements
    /// </summary>
    [DataContract]
    public class ReportOrganizationUserEntitlementsDto : ReportOrganizationUsersDto
    {
        /// <summary>
        /// The name of the inventory item
        /// </summary>
        [DataMember]
        public string InventoryItem { get; set; }

        /// <summary>
        /// The id of the inventory item
        /// </summary>
        [DataMember]
        public int InventoryItemId { get; set; }

        /// <summary>
        /// The unit price to the customer
        /// </summary>
        [DataMember]
        public decimal Price { get; set; }

        /// <summary>
        /// The date the entitlement busines begins
        /// </summary>
        [DataMember]
        public DateTimeOffset? StartsOn { get; set; }

        /// <summary>
        /// The date the entitlement expires
        /// </summary>
        [DataMember]
        public DateTimeOffset? ExpirationDate { get; set; }
    }
}
