/*
 * Pairs a user with a campaign type and a subscription type, both enums, so an unset one keeps the
 * value zero.
 */
using GalnoRel.Dto.Enums;
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class UserSubscriptionDto
    {
        [DataMember]
        public int UserId { get; set; }

        [DataMember]
        public string User { get; set; }

        [DataMember]
        public CampaignTypes CampaignType { get; set; }

        [DataMember]
        public SubscriptionTypes SubscriptionTypes { get; set; }
    }
}
