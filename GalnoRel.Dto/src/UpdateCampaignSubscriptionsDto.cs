/*
 * Pairs a campaign id with CampaignSubscriptionDto entries. Each entry also has its own
 * CampaignId, and nothing here checks it against this one.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class UpdateCampaignSubscriptionsDto
    {
        [DataMember]
        public int CampaignId { get; set; }

        [DataMember]
        public IEnumerable<CampaignSubscriptionDto> Subscriptions { get; set; }
    }
}
