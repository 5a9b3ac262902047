using GalnoRel.Dto.Enums;
using System;
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    /// <summary>
    /// This object holds the hashed object that is authenticated to access content
    /// </summary>
    [DataContract]
    public class EntitlementDataDto
    {
        [DataMember]
        public string Salt { get; set; }

        [DataMember]
        public DateTimeOffset StartsOn { get; set; }

        [DataMember]
        public DateTimeOffset? ExpiresOn { get; set; }

        /// <summary>
        /// Recurring periods if the subscription type is recurring
        /// </summary>
        [DataMember]
        public RecurringPeriods RecurringPeriod { get; set; }

        /// <summary>
        /// The type definition based on the way the user was granted access to the content
        /// </summary>
        [DataMember]
        public InventoryItemTypes Type { get; set; }
    }
}
