using GalnoRel.Dto.Enums;
using System;
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class AddIndividualSubscriptionToPartnerDto
    {
        /// <summary>
        /// The partner id to which this subscription is being added
        /// </summary>
        [DataMember]
        public int PartnerId { get; set; }

        /// <summary>
        /// The sku to uniquely identify an offering
        /// </summary>
        [DataMember]
        public string SKU { get; set; }

        /// <summary>
        /// Only used when increasing seats for an existing user
        /// </summary>
        [DataMember]
        public int? UserId { get; set; }

        [DataMember]
        public string Email { get; set; }

        [DataMember]
        public string FirstName { get; set; }

        [DataMember]
        public string PhoneNumber { get; set; }

        [DataMember]
        public string LastName { get; set; }

        /// <summary>
        /// When only using a date (ie a date with time set to 12:00:00 AM),
        /// the expiration time will be assumed to be the end of that date
        /// (i.e. the end expiration date will be midnight (end of date)).
        /// </summary>
        [DataMember]
        public DateTimeOffset? EndsOn { get; set; }
    }
}
