/*
 * A serializable subscription that joins a campaign and a user by id, each with a name string, and
 * adds the sign-up time and a SubscriptionTypes value. It has no Id or TimeStamp.
 */
using System;
using GalnoRel.Dto.Enums;
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class CampaignSubscriptionDto
    {
        [DataMember]
        public int CampaignId { get; set; }

        [DataMember]
        public string Campaign { get; set; }

         [DataMember]
        public int UserId { get; set; }

        [DataMember]
        public string User { get; set; }

        [DataMember]
        public DateTimeOffset SignedUpOn { get; set; }

        [DataMember]
        public SubscriptionTypes SubscriptionType { get; set; }
    }
}
